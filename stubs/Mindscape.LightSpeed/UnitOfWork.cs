// Stand-in for the Mindscape LightSpeed ORM: the unit of work, which tracks entities and saves them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mindscape.LightSpeed.Expression;
using Mindscape.LightSpeed.Linq;
using Mono.Data.Sqlite;

namespace Mindscape.LightSpeed
{
    /// <summary>
    /// Keeps one object per row (identity map) and the pending inserts, updates and deletes until
    /// SaveChanges writes them in one transaction. Ids come from the KeyTable the first migration
    /// creates, as soon as an entity is added or attached.
    /// </summary>
    public class UnitOfWork : IDisposable
    {
        private const string KeyTable = "KeyTable";
        private readonly Dictionary<Tuple<Type, int>, Entity> _identityMap = new Dictionary<Tuple<Type, int>, Entity>();
        private readonly List<Entity> _tracked = new List<Entity>();

        internal string ConnectionString { get; set; }

        protected IQueryable<T> Query<T>() where T : Entity, new()
        {
            return EntitySet.Of<T>(this);
        }

        /// <summary>
        /// The id may come boxed as int, long or int?; null when there is no such row.
        /// </summary>
        public T FindById<T>(object id) where T : Entity, new()
        {
            if (id == null)
            {
                return null;
            }
            Entity entity;
            var key = Convert.ToInt32(id, CultureInfo.InvariantCulture);
            if (_identityMap.TryGetValue(Tuple.Create(typeof(T), key), out entity))
            {
                return entity.State == EntityState.Removed ? null : (T)entity;
            }
            return Load<T>("\"Id\" = @p0", key).FirstOrDefault();
        }

        public IList<T> Find<T>(QueryExpression query) where T : Entity, new()
        {
            return Load<T>(query.Condition, query.Values);
        }

        /// <summary>
        /// Registers a new entity for insert and gives it its id.
        /// </summary>
        public void Add(Entity entity)
        {
            if (entity.UnitOfWork == this)
            {
                return;
            }
            entity.Id = NextId();
            Track(entity, EntityState.New);
        }

        public void Attach(Entity entity)
        {
            Attach(entity, AttachMode.Default);
        }

        /// <summary>
        /// An entity without an id is added for insert; one with an id is tracked as stored.
        /// </summary>
        public Entity Attach(Entity entity, AttachMode mode)
        {
            if (entity.Id == 0)
            {
                Add(entity);
            }
            else if (entity.UnitOfWork != this)
            {
                Track(entity, EntityState.Loaded);
            }
            return entity;
        }

        /// <summary>
        /// Marks the entity for delete; one added and not yet saved is just forgotten.
        /// </summary>
        public void Remove(Entity entity)
        {
            if (entity.UnitOfWork == this && entity.State == EntityState.New)
            {
                Forget(entity);
                return;
            }
            if (entity.UnitOfWork != this)
            {
                Track(entity, EntityState.Loaded);
            }
            entity.State = EntityState.Removed;
        }

        /// <summary>
        /// Inserts parents before children, then updates the changed columns, then deletes
        /// children before parents. Deleting a row clears the nullable foreign keys that point at
        /// it and deletes the rows whose required foreign key points at it (the ON DELETE rules
        /// the migrations create). CreatedOn and UpdatedOn are set where the model has them.
        /// </summary>
        public void SaveChanges()
        {
            var now = DateTime.Now;
            foreach (var entity in _tracked)
            {
                entity.WriteReferences();
            }
            List<Entity> inserts, updates, deletes;
            using (var connection = Database.Open(ConnectionString, true))
            using (var transaction = connection.BeginTransaction())
            {
                var ranks = new Dictionary<string, int>();
                Func<Entity, int> rank = e => Rank(connection, transaction, EntityMap.For(e.GetType()).Table, ranks);
                inserts = _tracked.Where(e => e.State == EntityState.New).OrderBy(rank).ToList();
                updates = _tracked.Where(e => e.State == EntityState.Loaded && ChangedColumns(e).Any()).ToList();
                deletes = _tracked.Where(e => e.State == EntityState.Removed).OrderByDescending(rank).ToList();
                foreach (var entity in inserts)
                {
                    Insert(connection, transaction, entity, now);
                }
                foreach (var entity in updates)
                {
                    Update(connection, transaction, entity, now);
                }
                foreach (var entity in deletes)
                {
                    Database.Execute(connection, transaction, "DELETE FROM \"" + EntityMap.For(entity.GetType()).Table + "\" WHERE \"Id\" = @p0", entity.Id);
                }
                transaction.Commit();
            }
            foreach (var entity in deletes)
            {
                Forget(entity);
            }
            foreach (var entity in inserts.Concat(updates))
            {
                entity.State = EntityState.Loaded;
                entity.Snapshot = Snapshot(entity);
            }
        }

        /// <summary>
        /// With reset, the unit of work then forgets every entity it tracks, as if new.
        /// </summary>
        public void SaveChanges(bool reset)
        {
            SaveChanges();
            if (reset)
            {
                ForgetAll();
            }
        }

        public void Dispose()
        {
            ForgetAll();
        }

        internal List<T> Load<T>(string condition, params object[] values) where T : Entity, new()
        {
            var map = EntityMap.For(typeof(T));
            var sql = "SELECT * FROM \"" + map.Table + "\"" + (condition == null ? "" : " WHERE " + condition);
            var entities = new List<T>();
            using (var connection = Database.Open(ConnectionString, true))
            using (var command = Database.Command(connection, null, sql, values))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Entity entity;
                    if (!_identityMap.TryGetValue(Tuple.Create(typeof(T), Convert.ToInt32(reader["Id"])), out entity))
                    {
                        entity = new T();
                        foreach (var column in map.Columns)
                        {
                            column.FromDatabase(entity, reader[column.Name]);
                        }
                        Track(entity, EntityState.Loaded);
                    }
                    if (entity.State != EntityState.Removed)
                    {
                        entities.Add((T)entity);
                    }
                }
            }
            return entities;
        }

        private void Track(Entity entity, EntityState state)
        {
            entity.UnitOfWork = this;
            entity.State = state;
            entity.Snapshot = Snapshot(entity);
            _identityMap[Tuple.Create(entity.GetType(), entity.Id)] = entity;
            _tracked.Add(entity);
        }

        private void Forget(Entity entity)
        {
            entity.UnitOfWork = null;
            entity.State = EntityState.Detached;
            _identityMap.Remove(Tuple.Create(entity.GetType(), entity.Id));
            _tracked.Remove(entity);
        }

        private void ForgetAll()
        {
            foreach (var entity in _tracked.ToList())
            {
                Forget(entity);
            }
        }

        private int NextId()
        {
            using (var connection = Database.Open(ConnectionString, true))
            using (var transaction = connection.BeginTransaction())
            {
                var id = Convert.ToInt32(Database.Rows(connection, transaction, "SELECT \"NextId\" FROM \"" + KeyTable + "\"")[0][0]);
                Database.Execute(connection, transaction, "UPDATE \"" + KeyTable + "\" SET \"NextId\" = @p0", id + 1);
                transaction.Commit();
                return id;
            }
        }

        private static object[] Snapshot(Entity entity)
        {
            return EntityMap.For(entity.GetType()).Columns.Select(c => c.Field.GetValue(entity)).ToArray();
        }

        private static IEnumerable<ColumnMap> ChangedColumns(Entity entity)
        {
            return EntityMap.For(entity.GetType()).Columns.Where((c, i) => !Equals(entity.Snapshot[i], c.Field.GetValue(entity)));
        }

        private static void SetTimestamp(Entity entity, string name, DateTime now)
        {
            var column = EntityMap.For(entity.GetType()).Column(name);
            if (column != null)
            {
                column.Field.SetValue(entity, now);
            }
        }

        private static void Insert(SqliteConnection connection, SqliteTransaction transaction, Entity entity, DateTime now)
        {
            SetTimestamp(entity, "CreatedOn", now);
            SetTimestamp(entity, "UpdatedOn", now);
            var map = EntityMap.For(entity.GetType());
            var names = string.Join(", ", map.Columns.Select(c => "\"" + c.Name + "\""));
            var parameters = string.Join(", ", map.Columns.Select((c, i) => "@p" + i));
            Database.Execute(connection, transaction, "INSERT INTO \"" + map.Table + "\" (" + names + ") VALUES (" + parameters + ")",
                map.Columns.Select(c => c.ToDatabase(entity)).ToArray());
        }

        private static void Update(SqliteConnection connection, SqliteTransaction transaction, Entity entity, DateTime now)
        {
            SetTimestamp(entity, "UpdatedOn", now);
            var columns = ChangedColumns(entity).ToList();
            var assignments = string.Join(", ", columns.Select((c, i) => "\"" + c.Name + "\" = @p" + i));
            var values = columns.Select(c => c.ToDatabase(entity)).Concat(new object[] { entity.Id }).ToArray();
            Database.Execute(connection, transaction, "UPDATE \"" + EntityMap.For(entity.GetType()).Table + "\" SET " + assignments + " WHERE \"Id\" = @p" + columns.Count, values);
        }

        /// <summary>
        /// 0 for a table without foreign keys, else one more than the highest table it refers to.
        /// </summary>
        private static int Rank(SqliteConnection connection, SqliteTransaction transaction, string table, Dictionary<string, int> ranks)
        {
            int rank;
            if (ranks.TryGetValue(table, out rank))
            {
                return rank;
            }
            ranks[table] = 0;
            // Column 2 of foreign_key_list is the referenced table.
            foreach (var row in Database.Rows(connection, transaction, "PRAGMA foreign_key_list(\"" + table + "\")"))
            {
                var parent = (string)row[2];
                if (parent != table)
                {
                    rank = Math.Max(rank, Rank(connection, transaction, parent, ranks) + 1);
                }
            }
            return ranks[table] = rank;
        }
    }
}
