// Stand-in for the Mindscape LightSpeed ORM: the child rows of an entity, through their foreign key.
using System.Collections;
using System.Collections.Generic;

namespace Mindscape.LightSpeed
{
    /// <summary>
    /// Loaded from the owner's unit of work on first use; empty for a new or detached owner.
    /// Add points the child at the owner and registers it with the owner's unit of work (so it gets
    /// its id at once); Remove deletes the child at the next save.
    /// </summary>
    public sealed class EntityCollection<T> : IEnumerable<T> where T : Entity, new()
    {
        private readonly Entity _owner;
        private readonly string _foreignKey;
        private List<T> _items;

        public EntityCollection(Entity owner, string foreignKey)
        {
            _owner = owner;
            _foreignKey = foreignKey;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public void Add(T item)
        {
            Items.Add(item);
            item.SetReference(_foreignKey, _owner);
            if (_owner.UnitOfWork != null)
            {
                _owner.UnitOfWork.Add(item);
            }
        }

        public void Remove(T item)
        {
            Items.Remove(item);
            if (_owner.UnitOfWork != null)
            {
                _owner.UnitOfWork.Remove(item);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private List<T> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = _owner.UnitOfWork != null && _owner.State == EntityState.Loaded
                        ? _owner.UnitOfWork.Load<T>("\"" + _foreignKey + "\" = @p0", _owner.Id)
                        : new List<T>();
                }
                return _items;
            }
        }
    }
}
