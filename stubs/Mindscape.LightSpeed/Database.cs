// Stand-in for the Mindscape LightSpeed ORM: the few SQLite calls the units of work and migrations share.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace Mindscape.LightSpeed
{
    /// <summary>
    /// Every call opens its own connection and closes it at once, so the database file can be
    /// deleted or copied over between calls. Values go in as parameters @p0, @p1, ...
    /// </summary>
    internal static class Database
    {
        public static SqliteConnection Open(string connectionString, bool foreignKeys)
        {
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            // SQLite acts on ON DELETE rules only while foreign keys are on for the connection.
            Execute(connection, null, foreignKeys ? "PRAGMA foreign_keys = ON" : "PRAGMA foreign_keys = OFF");
            return connection;
        }

        public static SqliteCommand Command(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] values)
        {
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            for (var i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        public static void Execute(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] values)
        {
            using (var command = Command(connection, transaction, sql, values))
            {
                command.ExecuteNonQuery();
            }
        }

        public static List<object[]> Rows(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var command = Command(connection, transaction, sql, values))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
