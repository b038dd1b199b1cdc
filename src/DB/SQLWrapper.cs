/*
 * Stores downloaded firmware file records in a SQLite database file in the documents application
 * folder, creating the StoredFiles table when constructed. It offers a raw query into a DataTable
 * and a parameterized insert. Every call opens its own connection through Open and disposes it
 * before returning, so the only state shared between calls is the connection string fixed in the
 * constructor. SQLite errors from Insert are logged through AppLog and returned as false, while
 * GetDataTable lets them propagate.
 */
using Custom.FiscalFirmwareTool.LOG;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Custom.FiscalFirmwareTool.DB
{
    /// <summary>The local SQLite database of the downloaded firmware files.</summary>
    internal class SQLWrapper
    {
        internal const string STOREDFILES_TABLE_NAME = "StoredFiles";
        private readonly string connectionString;

        internal SQLWrapper()
        {
            // The folder must exist before the first Open, because the database file is created
            // inside it.
            Directory.CreateDirectory(MyConst.DOCUMENT_APPLICATION_PATH);
            this.connectionString = new SqliteConnectionStringBuilder { DataSource = Path.Combine(MyConst.DOCUMENT_APPLICATION_PATH, "FiscalFirmwareTool.db") }.ToString();
            using (SqliteConnection connection = this.Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                // IF NOT EXISTS keeps repeated construction harmless. The columns mirror the
                // members of PrinterFirmwareInfo.
                command.CommandText = "CREATE TABLE IF NOT EXISTS " + STOREDFILES_TABLE_NAME + " (Id INTEGER PRIMARY KEY, Type INTEGER, Version INTEGER, FWLabel TEXT, PrinterId TEXT, PrinterDescription TEXT, OutFileName TEXT, Country TEXT, PrinterDiskSerial TEXT)";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the SQL text as given, with no parameters. Load reads the whole reader before the
        /// connection is disposed, so the returned table stays usable afterwards.
        /// </summary>
        internal DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (SqliteConnection connection = this.Open())
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                table.Load(reader);
            }
            return table;
        }

        internal bool Insert(string tableName, Dictionary<string, string> data)
        {
            try
            {
                using (SqliteConnection connection = this.Open())
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // Table and column names go into the SQL text itself, and only the values are
                    // bound. For example, {Type, FWLabel} yields INSERT INTO StoredFiles (Type,
                    // FWLabel) VALUES (@Type, @FWLabel). An empty dictionary produces invalid SQL,
                    // which ends in the catch block.
                    command.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, string.Join(", ", data.Keys), string.Join(", ", data.Keys.Select(key => "@" + key)));
                    foreach (KeyValuePair<string, string> item in data)
                        command.Parameters.AddWithValue("@" + item.Key, (object)item.Value ?? DBNull.Value);
                    // True only when exactly one row was affected.
                    return command.ExecuteNonQuery() == 1;
                }
            }
            catch (SqliteException ex)
            {
                AppLog.LogMessageOnFile(ex);
                return false;
            }
        }

        /// <summary>
        /// The caller owns the opened connection and must dispose it.
        /// </summary>
        private SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(this.connectionString);
            connection.Open();
            return connection;
        }
    }
}
