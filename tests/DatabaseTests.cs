using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using galtemex;
using Xunit;

namespace VelneVia.Tests
{
    /// <summary>
    /// The settings database through clsDB on scratch SQLite files.
    /// </summary>
    public class DatabaseTests
    {
        private static SQLiteCommand Open()
        {
            var conn = new SQLiteConnection("Data Source=" + Path.Combine(Ui.Scratch(), "_netlib2.dl2"));
            conn.Open();
            return conn.CreateCommand();
        }

        private static void Initialize(SQLiteCommand cmd)
        {
            Ui.Run(() => new clsDB((SQLiteConnection)cmd.Connection, cmd, null, "installdate key", "registration key").initialize_db());
            Assert.Empty(Ui.Messages);
        }

        private static object Value(SQLiteCommand cmd, string sql)
        {
            cmd.CommandText = sql;
            return cmd.ExecuteScalar();
        }

        private static List<string> Columns(SQLiteCommand cmd, string table)
        {
            var columns = new List<string>();
            cmd.CommandText = "PRAGMA table_info(" + table + ")";
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    columns.Add((string)reader["name"]);
                }
            }
            return columns;
        }

        [Fact]
        public void NewFile_IsCreatedAtCurrentVersion()
        {
            SQLiteCommand cmd = Open();
            Initialize(cmd);

            Assert.Equal("404", Value(cmd, "SELECT dbversion FROM settings"));
            Assert.Matches("^GALTEMEX(-[0-9A-F]{5}){4}$", (string)Value(cmd, "SELECT agentkey FROM settings"));
            Assert.Equal(24, ((string)Value(cmd, "SELECT installdate FROM settings")).Length);
            cmd.Connection.Close();
        }

        [Fact]
        public void FirstReleaseFile_IsUpgradedInPlace_WithBackup()
        {
            string working = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Ui.Scratch();
            try
            {
                SQLiteCommand cmd = Open();
                Initialize(cmd);
                List<string> settings = Columns(cmd, "settings");
                List<string> computers = Columns(cmd, "computers");

                // Cut the file back to the first release: its columns come first, later steps
                // only append columns and tables.
                foreach (string sql in new[] {
                    "CREATE TABLE old AS SELECT " + string.Join(", ", settings.Take(18)) + " FROM settings",
                    "DROP TABLE settings", "ALTER TABLE old RENAME TO settings",
                    "CREATE TABLE old AS SELECT " + string.Join(", ", computers.Take(9)) + " FROM computers",
                    "DROP TABLE computers", "ALTER TABLE old RENAME TO computers",
                    "DROP TABLE subnet", "DROP TABLE notification", "DROP TABLE scope",
                    "UPDATE settings SET dbversion = '1.0'" })
                {
                    Value(cmd, sql);
                }

                Initialize(cmd);

                Assert.Equal("404", Value(cmd, "SELECT dbversion FROM settings"));
                Assert.Equal(settings, Columns(cmd, "settings"));
                Assert.Equal(computers, Columns(cmd, "computers"));
                Assert.True(File.Exists(Path.Combine("backup", "version1_0.wif")));
                cmd.Connection.Close();
            }
            finally
            {
                Environment.CurrentDirectory = working;
            }
        }
    }
}
