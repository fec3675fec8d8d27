// Stand-in for the Mindscape LightSpeed ORM: schema migrations on SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace Mindscape.LightSpeed.Migrations
{
    public enum ProviderType
    {
        SQLite
    }

    public enum ModelDataType
    {
        Int32,
        String,
        DateTime,
        Decimal,
        Blob
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MigrationAttribute : Attribute
    {
        public MigrationAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; private set; }
    }

    /// <summary>
    /// Finds the migrations of an assembly: the Migration classes marked [Migration(version)].
    /// </summary>
    public class AssemblyMigrationLoader
    {
        private readonly Assembly _assembly;

        public AssemblyMigrationLoader(Assembly assembly)
        {
            _assembly = assembly;
        }

        internal IEnumerable<KeyValuePair<string, Type>> Migrations()
        {
            return (from type in _assembly.GetTypes()
                    let attribute = type.GetCustomAttribute<MigrationAttribute>()
                    where attribute != null && typeof(Migration).IsAssignableFrom(type)
                    select new KeyValuePair<string, Type>(attribute.Version, type)).OrderBy(m => m.Key, StringComparer.Ordinal);
        }
    }

    public static class Migrator
    {
        private const string VersionTable = "SchemaVersion";

        /// <summary>
        /// Runs, in version order and each in its own transaction, the migrations whose version the
        /// database does not list yet, and lists each one it ran. SQLite creates a missing file.
        /// </summary>
        public static void Migrate(AssemblyMigrationLoader loader, ProviderType providerType, string connectionString)
        {
            // Foreign keys stay off while the schema changes, so rebuilding or dropping a table
            // leaves the rows that point at it alone.
            using (var connection = Database.Open(connectionString, false))
            {
                Database.Execute(connection, null, "CREATE TABLE IF NOT EXISTS \"" + VersionTable + "\" (\"Version\" TEXT NOT NULL PRIMARY KEY)");
                var applied = Database.Rows(connection, null, "SELECT \"Version\" FROM \"" + VersionTable + "\"").Select(r => (string)r[0]).ToList();
                foreach (var migration in loader.Migrations().Where(m => !applied.Contains(m.Key)))
                {
                    using (var transaction = connection.BeginTransaction())
                    {
                        var step = (Migration)Activator.CreateInstance(migration.Value);
                        step.Connection = connection;
                        step.Transaction = transaction;
                        step.Up();
                        Database.Execute(connection, transaction, "INSERT INTO \"" + VersionTable + "\" (\"Version\") VALUES (@p0)", migration.Key);
                        transaction.Commit();
                    }
                }
            }
        }
    }

    /// <summary>
    /// One schema step. A column named Id is the table's key. A foreign key refers to the Id of
    /// its table; deleting that row clears a nullable foreign key and deletes the rows whose
    /// foreign key is required.
    /// </summary>
    public abstract class Migration
    {
        internal SqliteConnection Connection;
        internal SqliteTransaction Transaction;

        public abstract void Up();

        public abstract void Down();

        /// <summary>
        /// One row holds the next id; the units of work take every table's ids from it.
        /// </summary>
        protected void AddKeyTable(string name)
        {
            Execute("CREATE TABLE \"" + name + "\" (\"NextId\" INTEGER NOT NULL)");
            Execute("INSERT INTO \"" + name + "\" (\"NextId\") VALUES (1)");
        }

        protected void AddTable(string name, params Field[] fields)
        {
            Execute("CREATE TABLE \"" + name + "\" (" + string.Join(", ", fields.Select(f => f.Definition())) + ")");
        }

        protected void AddColumn(string table, string column, ModelDataType dataType, bool isNullable, int size)
        {
            Execute("ALTER TABLE \"" + table + "\" ADD COLUMN " + new Field(column, dataType, isNullable).WithSize(size).Definition());
        }

        protected void AddForeignKeyColumn(string table, string column, ModelDataType dataType, bool isNullable, string referencedTable)
        {
            Execute("ALTER TABLE \"" + table + "\" ADD COLUMN " + new ForeignKeyField(column, dataType, isNullable, referencedTable).Definition());
        }

        /// <summary>
        /// The table is built again without the column, which also works where SQLite's own DROP
        /// COLUMN refuses (foreign key columns).
        /// </summary>
        protected void DropColumn(string table, string column)
        {
            // Columns of foreign_key_list: 2 referenced table, 3 column; of table_info: 1 name,
            // 2 declared type, 3 not null.
            var references = Rows("PRAGMA foreign_key_list(\"" + table + "\")").ToDictionary(r => (string)r[3], r => (string)r[2]);
            var columns = Rows("PRAGMA table_info(\"" + table + "\")").Where(r => (string)r[1] != column).ToList();
            var definitions = columns.Select(r =>
            {
                string referencedTable;
                references.TryGetValue((string)r[1], out referencedTable);
                return Field.Definition((string)r[1], (string)r[2], Convert.ToInt64(r[3]) == 0, referencedTable);
            });
            var names = string.Join(", ", columns.Select(r => "\"" + r[1] + "\""));
            Execute("CREATE TABLE \"" + table + "_new\" (" + string.Join(", ", definitions) + ")");
            Execute("INSERT INTO \"" + table + "_new\" (" + names + ") SELECT " + names + " FROM \"" + table + "\"");
            DropTable(table);
            Execute("ALTER TABLE \"" + table + "_new\" RENAME TO \"" + table + "\"");
        }

        /// <summary>
        /// The extra arguments (called with null and true for foreign key columns) change nothing:
        /// the column goes the same way as any other.
        /// </summary>
        protected void DropColumn(string table, string constraint, string column, bool isForeignKey)
        {
            DropColumn(table, column);
        }

        protected void DropTable(string name)
        {
            Execute("DROP TABLE \"" + name + "\"");
        }

        private void Execute(string sql)
        {
            Database.Execute(Connection, Transaction, sql);
        }

        private List<object[]> Rows(string sql)
        {
            return Database.Rows(Connection, Transaction, sql);
        }
    }

    public class Field
    {
        private readonly string _name;
        private readonly ModelDataType _dataType;
        private readonly bool _isNullable;
        private int _size;

        public Field(string name, ModelDataType dataType, bool isNullable)
        {
            _name = name;
            _dataType = dataType;
            _isNullable = isNullable;
        }

        /// <summary>
        /// The size of a String column; SQLite keeps it in the declared type only.
        /// </summary>
        public Field WithSize(int size)
        {
            _size = size;
            return this;
        }

        internal virtual string ReferencedTable
        {
            get { return null; }
        }

        internal string Definition()
        {
            return Definition(_name, SqlType(), _isNullable, ReferencedTable);
        }

        internal static string Definition(string name, string sqlType, bool isNullable, string referencedTable)
        {
            var definition = "\"" + name + "\" " + sqlType + (isNullable ? " NULL" : " NOT NULL");
            if (name == "Id")
            {
                definition += " PRIMARY KEY";
            }
            if (referencedTable != null)
            {
                definition += " REFERENCES \"" + referencedTable + "\" (\"Id\") ON DELETE " + (isNullable ? "SET NULL" : "CASCADE");
            }
            return definition;
        }

        private string SqlType()
        {
            switch (_dataType)
            {
                case ModelDataType.Int32:
                    return "INTEGER";
                case ModelDataType.String:
                    return _size > 0 ? "NVARCHAR(" + _size + ")" : "TEXT";
                case ModelDataType.DateTime:
                    return "DATETIME";
                case ModelDataType.Decimal:
                    return "DECIMAL";
                default:
                    return "BLOB";
            }
        }
    }

    public class ForeignKeyField : Field
    {
        private readonly string _referencedTable;

        public ForeignKeyField(string name, ModelDataType dataType, bool isNullable, string referencedTable)
            : base(name, dataType, isNullable)
        {
            _referencedTable = referencedTable;
        }

        internal override string ReferencedTable
        {
            get { return _referencedTable; }
        }
    }
}
