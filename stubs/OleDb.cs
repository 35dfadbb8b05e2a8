// Stand-in for System.Data.OleDb, which mono does not implement ("OleDb is not implemented"). It
// holds only the members that MyDb calls and hands the work on to Microsoft.Data.Sqlite: the file
// that the connection string names as Data Source is opened as an SQLite database, and the
// Provider and password keys are not used. Built only off Windows (see 志愿参谋.csproj).
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder keys = new DbConnectionStringBuilder();
            keys.ConnectionString = connectionString;
            object file;
            keys.TryGetValue("Data Source", out file);
            // ReadWrite: a missing database is an error, as it is for OleDb, and no empty file is made.
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)file ?? "";
            sqlite.Mode = SqliteOpenMode.ReadWrite;
            Sqlite = new SqliteConnection(sqlite.ToString());
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }
    }

    public class OleDbCommand
    {
        internal SqliteCommand Sqlite;

        public OleDbConnection Connection { get; private set; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Connection = connection;
            Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
        }

        public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds the result as a new table named "Table", as the real adapter does, and returns its
        /// row count.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            DataTable table = dataSet.Tables.Add("Table");
            using (SqliteDataReader reader = SelectCommand.Sqlite.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            return table.Rows.Count;
        }
    }
}
