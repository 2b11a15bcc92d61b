// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which cannot be had on Linux and Mono.
// It has only the members that FCA.DataStorage.DataManager calls and hands their work to
// System.Data.SQLite, so the exchange store is a SQLite file that keeps its .sdf name.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace System.Data.SqlServerCe
{
    public enum ResultSetOptions { Updatable = 1 }

    public class SqlCeEngine : IDisposable
    {
        private readonly string m_ConnectionString;

        public SqlCeEngine(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        /// <summary>
        /// SQLite creates the file when it opens it. DataManager checks File.Exists on the
        /// backslash path, which this platform does not see, so this also runs for an existing
        /// file: that one is kept as it is.
        /// </summary>
        public void CreateDatabase()
        {
            SqlCeConnection c = new SqlCeConnection(m_ConnectionString);
            c.Open();
            c.Close();
        }

        public void Dispose() { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SQLiteConnection Inner;

        /// <summary>
        /// Only Data Source is taken; SQL CE's and OLE DB's other keywords are left out. The
        /// backslash that joins folder and file name is a path separator here.
        /// </summary>
        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string path = ((string)b["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            Inner = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = path }.ToString());
        }

        public ConnectionState State => Inner.State;

        public void Open() => Inner.Open();

        public void Close() => Inner.Close();

        public void Dispose() => Inner.Dispose();

        public SqlCeTransaction BeginTransaction() => new SqlCeTransaction(Inner.BeginTransaction());
    }

    public class SqlCeTransaction
    {
        private readonly SQLiteTransaction m_Transaction;

        internal SqlCeTransaction(SQLiteTransaction transaction)
        {
            m_Transaction = transaction;
        }

        public void Commit() => m_Transaction.Commit();
    }

    public class SqlCeCommand : IDisposable
    {
        // SQL CE lists the tables of the file in this view; SQLite keeps them in sqlite_master.
        private const string STR_Tables = "(SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table')";

        public SqlCeConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        /// <summary>
        /// SQLite reads "?" as a positional parameter too; SQLite parameters without a name bind
        /// to them in order.
        /// </summary>
        private SQLiteCommand Build()
        {
            SQLiteCommand c = new SQLiteCommand(CommandText.Replace("INFORMATION_SCHEMA.TABLES", STR_Tables), Connection.Inner);
            for (int i = 0; i < Parameters.Count; i++) c.Parameters.Add(new SQLiteParameter { Value = Parameters[i].Value });
            return c;
        }

        public void Prepare()
        {
            using (SQLiteCommand c = Build()) c.Prepare();
        }

        public int ExecuteNonQuery()
        {
            using (SQLiteCommand c = Build()) return c.ExecuteNonQuery();
        }

        public SqlCeDataReader ExecuteReader() => new SqlCeDataReader(Build());

        /// <summary>
        /// Only CommandType.TableDirect: CommandText is a table name.
        /// </summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options) => new SqlCeResultSet(Connection.Inner, CommandText);

        public void Dispose() { }
    }

    public class SqlCeDataReader
    {
        private readonly SQLiteCommand m_Command;
        private readonly SQLiteDataReader m_Reader;

        internal SqlCeDataReader(SQLiteCommand command)
        {
            m_Command = command;
            m_Reader = command.ExecuteReader();
        }

        public object this[string name] => m_Reader[name];

        public bool Read() => m_Reader.Read();

        public void Close()
        {
            m_Reader.Close();
            m_Command.Dispose();
        }
    }

    public class SqlCeParameter
    {
        /// <summary>
        /// The type is not kept: SQLite stores each value with the type it has.
        /// </summary>
        public SqlCeParameter(string name, SqlDbType type) { }

        public object Value { get; set; }
    }

    public class SqlCeParameterCollection
    {
        private readonly List<SqlCeParameter> m_List = new List<SqlCeParameter>();

        public SqlCeParameter this[int index] => m_List[index];

        public int Count => m_List.Count;

        public SqlCeParameter Add(SqlCeParameter parameter)
        {
            m_List.Add(parameter);
            return parameter;
        }

        public SqlCeParameter Add(string name, SqlDbType type) => Add(new SqlCeParameter(name, type));

        public void Clear() => m_List.Clear();
    }

    /// <summary>
    /// Insert writes the values of a record as a new row of the table, in column order.
    /// </summary>
    public class SqlCeResultSet : IDisposable
    {
        private readonly SQLiteCommand m_Insert;
        private readonly int m_Columns;

        internal SqlCeResultSet(SQLiteConnection connection, string table)
        {
            using (SQLiteCommand c = new SQLiteCommand(string.Format("SELECT * FROM [{0}] LIMIT 0", table), connection))
            using (SQLiteDataReader r = c.ExecuteReader()) m_Columns = r.FieldCount;
            m_Insert = new SQLiteCommand(string.Format("INSERT INTO [{0}] VALUES ({1})", table, string.Join(", ", Enumerable.Repeat("?", m_Columns))), connection);
        }

        public SqlCeUpdatableRecord CreateRecord() => new SqlCeUpdatableRecord(m_Columns);

        public void Insert(SqlCeUpdatableRecord record)
        {
            m_Insert.Parameters.Clear();
            foreach (object value in record.Values) m_Insert.Parameters.Add(new SQLiteParameter { Value = value });
            m_Insert.ExecuteNonQuery();
        }

        public void Close() => m_Insert.Dispose();

        public void Dispose() => m_Insert.Dispose();
    }

    public class SqlCeUpdatableRecord
    {
        internal readonly object[] Values;

        internal SqlCeUpdatableRecord(int columns)
        {
            Values = new object[columns];
        }

        public void SetInt32(int ordinal, int value) => Values[ordinal] = value;
    }
}
