/*
 * Holds a single LightSpeed context for a SQLite file under the user's Personal folder and hands
 * out units of work from it. The static constructor fixes the path and builds the context before
 * any member is used. Migrate brings the schema up to date and seeds the settings row.
 * CreateDatabase deletes the file, rebuilds the context and runs the same migration.
 */
using Mindscape.LightSpeed;
using Mindscape.LightSpeed.Migrations;
using OR.Collection.Models;
using OR.CollectionMigration;
using System;
using System.IO;
using System.Linq;

namespace OR.Collection
{
    internal static class Context
    {
        private static LightSpeedContext<DataModelUnitOfWork> _LightSpeedContext;

        static Context()
        {
            DatabasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "BrineMex", "OR.Collection", "OR.Collection.db");
            InitializeLightspeed();
        }

        private static void InitializeLightspeed()
        {
            _LightSpeedContext = new LightSpeedContext<DataModelUnitOfWork>("SQLite3");
            _LightSpeedContext.ConnectionString = ConnectionString;
            _LightSpeedContext.CompatibilityOptions = LightSpeedCompatibilityOptions.FastPaging;
        }

        public static string DatabasePath { get; private set; }

        private static string ConnectionString { get { return $"Data Source={DatabasePath};Version=3;"; } }

        public static DataModelUnitOfWork CreateUnitOfWork()
        {
            return _LightSpeedContext.CreateUnitOfWork();
        }

        public static void Migrate()
        {
            // The database folder may not exist on first run, so it is created before the migrator
            // opens the connection.
            Directory.CreateDirectory(Path.GetDirectoryName(DatabasePath));
            var assemblyLoader = new AssemblyMigrationLoader(typeof(CollectionMigration.CollectionMigration).Assembly);
            Migrator.Migrate(assemblyLoader, ProviderType.SQLite, ConnectionString);
            using (var uow = CreateUnitOfWork())
            {
                // One AppSettings row is seeded only when the table is empty, so repeated Migrate
                // calls add no duplicates.
                if (uow.AppSettings.Count() <= 0)
                {
                    var appSettings = new AppSettings
                    {
                        LocalBackupPath = DefaultBackupPath
                    };
                    uow.Add(appSettings);
                    uow.SaveChanges();
                }
            }
        }

        public static void CreateDatabase()
        {
            File.Delete(DatabasePath);
            // The context is recreated between deleting the file and Migrate rebuilding the
            // schema.
            InitializeLightspeed();
            Migrate();
        }

        public static bool DatabaseExists
        {
            get { return File.Exists(DatabasePath); }
        }

        public static string DefaultBackupPath
        {
            get
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                path = Path.Combine(path, Path.GetFileName(DatabasePath));
                // Example: with DatabasePath ending in OR.Collection.db, this yields
                // OR.Collection.db-backup directly in the Personal folder, not in the database's
                // own subfolder.
                path = Path.ChangeExtension(path, Path.GetExtension(DatabasePath) + "-backup");
                return path;
            }
        }
    }
}
