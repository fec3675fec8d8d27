// Stand-in for the Mindscape LightSpeed ORM: the base class of the model entities.
using System.Collections.Generic;
using System.Linq;
using Mindscape.LightSpeed.Expression;

namespace Mindscape.LightSpeed
{
    internal enum EntityState
    {
        Detached,
        New,
        Loaded,
        Removed
    }

    /// <summary>
    /// A row of a table (see EntityMap). Entities stay readable after their unit of work is
    /// disposed; navigation then gives only what was already loaded.
    /// </summary>
    public abstract class Entity
    {
        private int _id;
        // Entities set through navigation properties, by foreign key column. Their Id goes into
        // the key field when the unit of work saves, so they may get their id after being set.
        private readonly Dictionary<string, Entity> _references = new Dictionary<string, Entity>();

        internal UnitOfWork UnitOfWork;
        internal EntityState State;
        // The field values as last read or saved; SaveChanges writes the columns that differ.
        internal object[] Snapshot;

        public int Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public bool IsValid
        {
            get { return !Errors().Any(); }
        }

        /// <summary>
        /// The failed validation rules, e.g. "Description is required"; empty when valid.
        /// </summary>
        public string Error
        {
            get { return string.Join(". ", Errors()); }
        }

        /// <summary>
        /// A column for query conditions: Entity.Attribute("AssetId") == null.
        /// </summary>
        public static AttributeReference Attribute(string name)
        {
            return new AttributeReference(name);
        }

        /// <summary>
        /// The entity a foreign key points at: the one set through the navigation property, else
        /// the row with that id, found through the unit of work.
        /// </summary>
        protected T GetReference<T>(string foreignKey, int? id) where T : Entity, new()
        {
            Entity entity;
            if (!_references.TryGetValue(foreignKey, out entity) && id.HasValue && UnitOfWork != null)
            {
                entity = UnitOfWork.FindById<T>(id.Value);
                if (entity != null)
                {
                    _references[foreignKey] = entity;
                }
            }
            return (T)entity;
        }

        protected internal void SetReference(string foreignKey, Entity entity)
        {
            _references[foreignKey] = entity;
        }

        /// <summary>
        /// The foreign key value: the Id of the entity set through the navigation property, if
        /// any, else the stored value.
        /// </summary>
        protected int? GetKey(string foreignKey, int? id)
        {
            Entity entity;
            if (_references.TryGetValue(foreignKey, out entity))
            {
                return entity == null ? (int?)null : entity.Id;
            }
            return id;
        }

        /// <summary>
        /// Called when the key is set directly, so the key wins over an earlier navigation value.
        /// </summary>
        protected void ClearReference(string foreignKey)
        {
            _references.Remove(foreignKey);
        }

        internal void WriteReferences()
        {
            var map = EntityMap.For(GetType());
            foreach (var reference in _references)
            {
                map.Column(reference.Key).Field.SetValue(this, reference.Value == null ? (int?)null : reference.Value.Id);
            }
        }

        private IEnumerable<string> Errors()
        {
            return from column in EntityMap.For(GetType()).Columns
                   from rule in column.Rules
                   let error = rule.Check(column.Name, column.Field.GetValue(this))
                   where error != null
                   select error;
        }
    }
}
