// Stand-in for the maker's SQL Server library (SqlLib), on SQLite through Mono.Data.Sqlite: the
// connection string names a SQLite file, which must exist.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace GalteZa.DLCoreEngineCs
{
    public class SqlLib
    {
        public enum Connection_Status_Enum
        {
            Connected,
            NotConnected
        }

        private readonly string connectionString;

        public SqlLib(string connectionString)
        {
            // Without FailIfMissing, SQLite creates an empty database for a missing file, and
            // ValidateConnectionStatus would then report Connected for a mistyped path.
            this.connectionString = new SqliteConnectionStringBuilder(connectionString) { FailIfMissing = true }.ToString();
        }

        public Connection_Status_Enum ValidateConnectionStatus()
        {
            try
            {
                using (SqliteConnection connection = new SqliteConnection(connectionString))
                {
                    connection.Open();
                }
                return Connection_Status_Enum.Connected;
            }
            catch (Exception)
            {
                return Connection_Status_Enum.NotConnected;
            }
        }

        /// <summary>
        /// One row per table, in column TableName, sorted by name.
        /// </summary>
        public DataTable GetTables(bool includeViews, bool includeSystemTables)
        {
            DataTable tables = new DataTable();
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = new SqliteCommand(
                "SELECT name AS TableName FROM sqlite_master WHERE (type = 'table' OR (@views AND type = 'view')) " +
                "AND (@system OR name NOT LIKE 'sqlite!_%' ESCAPE '!') ORDER BY name", connection))
            {
                command.Parameters.AddWithValue("@views", includeViews);
                command.Parameters.AddWithValue("@system", includeSystemTables);
                new SqliteDataAdapter(command).Fill(tables);
            }
            return tables;
        }
    }
}
