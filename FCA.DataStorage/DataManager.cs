/*
 * Creates or opens a SQL Server Compact database file named exchange.sdf in a given directory and
 * fills it with integer IDs of attributes and objects and with relation triples, or with a copy of
 * a DataTable. One lazily created connection is shared by every method, and one shared command
 * (m_Command) is reused by the Insert, Init and FastInsert methods. CreateTables is meant to run
 * first, to create or empty the three tables. Rows then go in one statement at a time, through a
 * prepared statement (an Init method followed by repeated value calls), or in bulk through a
 * TableDirect result set. The insert methods leave the connection open, while the private table
 * helpers open and close it around each statement.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlServerCe;
using FCA.ContextClasses;
using System.IO;
using System.Data;
using System.Runtime.CompilerServices;

namespace FCA.DataStorage
{
    public class DataManager : IDisposable
    {
        /// <summary>
        /// Appended straight to the directory path, so the path is expected without a trailing
        /// separator: "C:\data" becomes "C:\data\exchange.sdf".
        /// </summary>
        private const string STR_Xchangesdf = "\\exchange.sdf";
        private const string STR_ConnStr = "Data Source={0};Temp File Max Size=512;Persist Security Info=False; Mode = Read Write";
        /// <summary>
        /// Points at the same file through the OLE DB provider. It is only exposed through
        /// OleDBConnection and is not used inside this class.
        /// </summary>
        private const string STR_ConnStrOLE = "Provider=Microsoft.SQLSERVER.CE.OLEDB.3.5;Data Source={0}";
        /// <summary>
        /// Used only to create the database file when it does not exist yet.
        /// </summary>
        private SqlCeEngine m_Engine = null;
        private SqlCeConnection m_Connection = null;
        private string m_OleDBConnection = string.Empty;
        /// <summary>
        /// Shared by the Insert, Init and FastInsert methods. Each of them overwrites CommandText
        /// (and Init methods the Parameters), so a statement prepared by an Init method is lost
        /// after any other of these calls.
        /// </summary>
        private SqlCeCommand m_Command = null;
        private string m_ConnectionString;

        /// <summary>
        /// Builds the connection on first use and returns the same instance until Dispose sets it
        /// to null. The connection is not opened here.
        /// </summary>
        public SqlCeConnection Connection
        {
            get
            {
                if (m_Connection == null)
                {
                    m_Connection = new SqlCeConnection(m_ConnectionString);
                    return m_Connection;
                }
                return m_Connection;
            }
        }

        public string ConnectionString => m_ConnectionString;

        public string OleDBConnection
        {
            get
            {
                return m_OleDBConnection;
            }
        }

        /// <summary>
        /// An empty path throws, while a null path fails earlier on Length with a
        /// NullReferenceException. Existence is checked before anything is built, so an existing
        /// file and its data are kept and only a missing file is created.
        /// </summary>
        public DataManager(string cesta)
        {
            if (cesta.Length == 0) throw new ArgumentNullException("Není předán connection string k úložišti");
            bool fileExist = File.Exists(cesta + STR_Xchangesdf);
            m_ConnectionString = String.Format(STR_ConnStr, cesta + STR_Xchangesdf);
            m_OleDBConnection = String.Format(STR_ConnStrOLE, cesta + STR_Xchangesdf);
            m_Engine = new SqlCeEngine(m_ConnectionString);
            if (!fileExist) {
                m_Engine.CreateDatabase();
            }
            m_Command = new SqlCeCommand();
            // Reading the Connection property here creates the shared connection, closed, and
            // binds the command to it.
            m_Command.Connection = Connection;
        }

        public void Dispose()
        {
            // The constructor always makes the command and reads Connection. The connection is
            // released whether it is open or closed (as CreateTables leaves it).
            if (m_Connection != null)
            {
                m_Connection.Close();
                m_Connection.Dispose();
                m_Connection = null;
            }
            m_Command.Dispose();
            if (m_Engine != null) m_Engine.Dispose();
        }

        /// <summary>
        /// Expects exactly eight names in this order: attribute table and column, object table and
        /// column, relation table and its object column, then the attribute column and the
        /// truth-value column. Existing tables are emptied, not recreated, so their column layout is
        /// not checked against these names.
        /// </summary>
        public bool CreateTables(params string[] nazvy)
        {
            if (nazvy.Length != 8) throw new ArgumentException("Not 8 parameters");
            try
            {
                string u_A, a_A, u_O, a_O, u_AF, a_AF, a_value, r_value;
                u_A = nazvy[0];
                a_A = nazvy[1];
                u_O = nazvy[2];
                a_O = nazvy[3];
                u_AF = nazvy[4];
                a_AF = nazvy[5];
                a_value = nazvy[6];
                r_value = nazvy[7];
                // The Insert* and Init* methods leave the connection open.
                if (Connection.State != ConnectionState.Open) Connection.Open();
                // A local command is used, so m_Command and any statement prepared on it are left
                // untouched.
                SqlCeCommand command = new SqlCeCommand();
                command.Connection = Connection;
                command.CommandText = "SELECT * FROM INFORMATION_SCHEMA.TABLES";
                SqlCeDataReader rdr = command.ExecuteReader();

                bool UA, UO, UR;
                UA = false; UO = false; UR = false;
                // Names are matched exactly with ==. Because of the else-if chain, a row that
                // matches u_A never sets UO or UR, so the three table names must differ or a later
                // CREATE TABLE hits an existing table and ends in the catch.
                while (rdr.Read())
                {
                    if (rdr["TABLE_NAME"].ToString() == u_A)
                        UA = true;
                    else if (rdr["TABLE_NAME"].ToString() == u_O)
                        UO = true;
                    else if (rdr["TABLE_NAME"].ToString() == u_AF)
                        UR = true;
                }

                // The reader has to be closed before the same command runs the CREATE or DELETE
                // statements below.
                rdr.Close();

                string sql;

                if (!UA)
                {
                    // A missing table gets a single int column; a present one keeps its rows only
                    // until the DELETE in the else branch.
                    sql = String.Format("CREATE TABLE {0} ({1} int )", u_A, a_A);
                }
                else
                {
                    sql = String.Format("DELETE FROM {0}", u_A);
                }
                command.CommandText = sql;
                command.ExecuteNonQuery();

                if (!UO)
                {
                    sql = String.Format("CREATE TABLE {0} ({1} int )", u_O, a_O);
                }
                else
                {
                    sql = String.Format("DELETE FROM {0}", u_O);
                }

                command.CommandText = sql;
                command.ExecuteNonQuery();


                if (!UR)
                {
                    // Column order is object, attribute, truth value, which is the order
                    // FastInsertRelace fills by position and InsertRelationRow writes without a
                    // column list.
                    sql = String.Format("CREATE TABLE {0} ({1} int, {2} int, {3} int )", u_AF,a_AF,a_value,r_value);
                }
                else
                {
                    sql = String.Format("DELETE FROM {0}", u_AF);
                }

                command.CommandText = sql;
                command.ExecuteNonQuery();

                Connection.Close();
            }
            catch (Exception ex)
            {
                // Only the message of the inner exception is kept. A failure after Open still closes
                // the connection, so later calls can open it again.
                Connection.Close();
                throw new Exception("Error filling exchange storage\n" + ex.Message);
            }
            // Always true; any failure comes out as the exception thrown in the catch.
            return true;
        }
        
        /// <summary>
        /// The value is formatted into the SQL text, so no prepared parameters are used. The
        /// connection stays open afterwards.
        /// </summary>
        public void InsertRow(string table, string column, int value)
        {
            if (Connection.State != ConnectionState.Open) Connection.Open();
            m_Command.CommandText = String.Format("INSERT INTO {0} ({1}) VALUES ({2})", table, column, value);
            m_Command.ExecuteNonQuery();
        }

        public void InsertRelationRow(string table, int valueO, int valueA, int valueT)
        {
            if (Connection.State != ConnectionState.Open) Connection.Open();
            // No column list, so the three values land in the table's own column order: for
            // example (5, 2, 1) gives object 5, attribute 2, truth value 1.
            m_Command.CommandText = String.Format("INSERT INTO {0} VALUES ({1}, {2}, {3})", table, valueO, valueA, valueT);
            m_Command.ExecuteNonQuery();
        }

        public void InitInsertRow(string table, string column)
        {
            // One positional parameter that fills the single "?" in the statement below.
            SqlCeParameter par = new SqlCeParameter("value", SqlDbType.Int);
            m_Command.Parameters.Clear();
            m_Command.Parameters.Add(par);
            if (Connection.State != ConnectionState.Open) Connection.Open();
            m_Command.CommandText = String.Format("INSERT INTO {0} ({1}) VALUES (?)", table, column);
            // The connection is opened before Prepare because preparing needs an open connection.
            // After this, InsertSimpleValue runs the statement once per value.
            m_Command.Prepare();
        }
        
        /// <summary>
        /// Relies on InitInsertRow having been the last call to set up m_Command; it only swaps the
        /// parameter value and runs the prepared statement again.
        /// </summary>
        public void InsertSimpleValue(int value)
        {
            m_Command.Parameters[0].Value = value;
            m_Command.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the first column of the table through a TableDirect result set inside one
        /// transaction, which is quicker than one INSERT per row. The shared command is set back to
        /// CommandType.Text afterwards, so the Insert* and Init* methods can use it again.
        /// </summary>
        public void FastInsertValueA(
            List<ContextAtribut> cAtr, 
            string tableName)
        {
            // Opens only when Closed, and leaves the connection open after the commit.
            if (Connection.State == ConnectionState.Closed) Connection.Open();
            SqlCeTransaction transaction = this.Connection.BeginTransaction();
            m_Command.CommandText = tableName;
            m_Command.CommandType = CommandType.TableDirect;
            SqlCeResultSet resultSet = m_Command.ExecuteResultSet(ResultSetOptions.Updatable);
            // One record is created and reused: each Insert adds a row with the record's current
            // field values.
            SqlCeUpdatableRecord record = resultSet.CreateRecord();
            foreach (ContextAtribut cA in cAtr)
            {
                // Writes into the first column of the table, whatever its name.
                record.SetInt32(0, (int)cA.AID);
                resultSet.Insert(record);
            }
            resultSet.Close();
            m_Command.CommandType = CommandType.Text;
            transaction.Commit();
        }

        /// <summary>
        /// Works like FastInsertValueA, but writes each object's OID into the first column.
        /// </summary>
        public void FastInsertValueO(
            List<ContextObject> cObj,
            string tableName)
        {
            if (Connection.State == ConnectionState.Closed) Connection.Open();
            SqlCeTransaction transaction = this.Connection.BeginTransaction();
            m_Command.CommandText = tableName;
            m_Command.CommandType = CommandType.TableDirect;
            SqlCeResultSet resultSet = m_Command.ExecuteResultSet(ResultSetOptions.Updatable);
            SqlCeUpdatableRecord record = resultSet.CreateRecord();
            foreach (ContextObject cO in cObj)
            {
                record.SetInt32(0, (int)cO.OID);
                resultSet.Insert(record);
            }
            resultSet.Close();
            m_Command.CommandType = CommandType.Text;
            transaction.Commit();
        }

        /// <summary>
        /// Works like the other FastInsert methods, but fills three columns per row by position:
        /// object ID, attribute ID and truth value ID.
        /// </summary>
        public void FastInsertRelace(
            List<ContextRelation> CRelations,           
            string tableName)
        {
            if (Connection.State == ConnectionState.Closed) Connection.Open();
            SqlCeTransaction transaction = this.Connection.BeginTransaction();
            m_Command.CommandText = tableName;
            m_Command.CommandType = CommandType.TableDirect;
            SqlCeResultSet resultSet = m_Command.ExecuteResultSet(ResultSetOptions.Updatable);
            SqlCeUpdatableRecord record = resultSet.CreateRecord();
            foreach (ContextRelation cR in CRelations)
            {
                record.SetInt32(0, (int)cR.ObjectID);
                record.SetInt32(1, (int)cR.AtributeID);
                record.SetInt32(2, (int)cR.TruthValueID);
                resultSet.Insert(record);
            }
            resultSet.Close();
            resultSet.Dispose();
            m_Command.CommandType = CommandType.Text;
            transaction.Commit();
        }

        /// <summary>
        /// Sets up a prepared three-value INSERT without a column list. The parameters are bound by
        /// position to the three "?" marks in the order idO, idA, idT, and InsertRelationValues
        /// then fills them.
        /// </summary>
        public void InitInsertRelationRow(string table)
        {
            m_Command.Parameters.Clear();
            SqlCeParameter par = new SqlCeParameter("idO", SqlDbType.Int);
            m_Command.Parameters.Add(par);
            par = new SqlCeParameter("idA", SqlDbType.Int);
            m_Command.Parameters.Add(par);
            par = new SqlCeParameter("idT", SqlDbType.Int);
            m_Command.Parameters.Add(par);          
            if (Connection.State != ConnectionState.Open) Connection.Open();
            m_Command.CommandText = String.Format("INSERT INTO {0} VALUES (?, ?, ?)", table);
            m_Command.Prepare();
        }

        /// <summary>
        /// Relies on InitInsertRelationRow having prepared m_Command last. For example, values (5,
        /// 2, 1) insert one row 5, 2, 1 into the table given there.
        /// </summary>
        public void InsertRelationValues(int valueO, int valueA, int valueT)
        {           
            m_Command.Parameters[0].Value = valueO;
            m_Command.Parameters[1].Value = valueA;
            m_Command.Parameters[2].Value = valueT;
            m_Command.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens the connection without checking its state, so it must be closed on entry. The
        /// finally block closes it again even when CREATE TABLE fails.
        /// </summary>
        private void CreateTableStructure(string tableName, string columnDefs)
        {
            using (SqlCeCommand command = new SqlCeCommand())
            {
                command.Connection = this.Connection;
                command.CommandText = String.Format("CREATE TABLE [{0}]({1}) ", tableName, columnDefs);
                Connection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    Connection.Close();
                }
            }
        }

        /// <summary>
        /// Builds one definition per line, for example "[Name] NVarChar(255), " and "[Age] Int, ". The
        /// trailing ", " is then removed: TrimEnd removes the space and line break, and
        /// TrimEnd(',') the comma.
        /// </summary>
        private string CreateTableString(DataTable dta)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn dtc in dta.Columns)
            {
                sb.AppendLine(String.Format("[{0}] {1}, ", dtc.ColumnName, GetInsertType(dta, dtc)));
            }
            string sql = sb.ToString().TrimEnd();
            return sql.TrimEnd(',');
        }

        /// <summary>
        /// A string column always becomes NVarChar(255), whatever lengths the data has. A column
        /// named FCA_PK_RID becomes the primary key only when it is not a string, because the
        /// string case is checked first. For example, an int FCA_PK_RID gives "Int PRIMARY KEY" and
        /// a double column gives "Float".
        /// </summary>
        private string GetInsertType(DataTable data, DataColumn col)
        {
            int lenght = 255;
            if (col.DataType == typeof(string))
                return String.Format("{0}({1})",
                    TranslateType(col.DataType).ToString(),
                    lenght);
            else if (col.ColumnName == "FCA_PK_RID")
                return String.Format("{0} PRIMARY KEY",
                    TranslateType(col.DataType).ToString());
            else return String.Format("{0}", TranslateType(col.DataType).ToString());
        }

        /// <summary>
        /// Copies every row with one prepared INSERT whose "?" marks are bound by position. This
        /// matches the table only because CreateTableString built the columns from the same
        /// DataTable in the same order.
        /// </summary>
        private void FillDatabaseTable(DataTable data, string tableName)
        {
            using (SqlCeCommand command = new SqlCeCommand())
            {
                command.Connection = Connection;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < data.Columns.Count; i++)
                {
                    sb.Append(" ?, ");
                    command.Parameters.Add(
                        data.Columns[i].ColumnName, TranslateType(data.Columns[i].DataType));
                }
                // For three columns the builder holds " ?,  ?,  ?, " and the trim leaves " ?,  ?,
                // ?".
                string values = sb.ToString().TrimEnd(' ', ',');
                command.CommandText = String.Format("INSERT INTO [{0}] VALUES ({1}) ",
                    tableName, values);
                Connection.Open();
                command.Prepare();
                try
                {
                    foreach (DataRow row in data.Rows)
                    {
                        for (int i = 0; i < command.Parameters.Count; i++)
                        {
                            // Values are copied as they are, so a DBNull cell is passed as a
                            // database null.
                            command.Parameters[i].Value = row[i];
                        }
                        command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    Connection.Close();
                }
            }
        }

        /// <summary>
        /// Always targets the fixed table "TableData": an existing one is dropped with all its rows
        /// before it is rebuilt from dta. TableExist closes the connection before returning, which
        /// the following helpers need because they open it without checking. The name is handed
        /// back through tableName, and the result is always true; failures throw.
        /// </summary>
        public bool CreateTableFromDataTable(DataTable dta, out string tableName)
        {
            string tName = "TableData";
            if (TableExist(tName))
            {
                RemoveTableFormDB(tName);
            }
            CreateTableStructure(tName, CreateTableString(dta));
            FillDatabaseTable(dta, tName);
            tableName = tName;
            return true;
        }

        private void RemoveTableFormDB(string tableName)
        {
            using (SqlCeCommand command = new SqlCeCommand())
            {
                command.Connection = Connection;
                command.CommandText = String.Format("DROP TABLE [{0}]", tableName);
                Connection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    Connection.Close();
                }
            }
        }

        /// <summary>
        /// The finally block runs even for the early return inside the loop, so the reader and the
        /// connection are always closed on the way out.
        /// </summary>
        private bool TableExist(string tableName)
        {
            if (Connection.State != ConnectionState.Open) Connection.Open();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = Connection;
            command.CommandText = "SELECT * FROM INFORMATION_SCHEMA.TABLES";
            SqlCeDataReader rdr = command.ExecuteReader();
            try
            {
                while (rdr.Read())
                {
                    if (rdr["TABLE_NAME"].ToString() == tableName)
                        return true;
                }
                return false;
            }
            finally
            {
                rdr.Close();
                Connection.Close();
            }
        }

        /// <summary>
        /// Matches only these exact types. Any other type, including nullable ones, throws, which
        /// also stops CreateTableFromDataTable before any table is created.
        /// </summary>
        private SqlDbType TranslateType(Type type)
        {
            if (type == typeof(long)) return SqlDbType.BigInt;
            else if (type == typeof(int)) return SqlDbType.Int;
            else if (type == typeof(short)) return SqlDbType.SmallInt;
            else if (type == typeof(Byte)) return SqlDbType.TinyInt;
            else if (type == typeof(decimal)) return SqlDbType.Decimal;
            else if (type == typeof(float)) return SqlDbType.Real;
            else if (type == typeof(double)) return SqlDbType.Float;
            else if (type == typeof(bool)) return SqlDbType.Bit;
            else if (type == typeof(DateTime)) return SqlDbType.DateTime;
            else if (type == typeof(string)) return SqlDbType.NVarChar;
            else throw new Exception("Neznámý typ pro převod do SQL: " + type.FullName);
        }

        /// <summary>
        /// Returns the longest length among at most 101 string cells of the column. Non-string
        /// cells such as DBNull are skipped and not counted. The count check comes before the
        /// increment: the 1st string is seen at count 0 and the 101st at count 100, where the
        /// method returns. The column must exist, since IndexOf gives -1 for an unknown name and
        /// indexing the row with it throws.
        /// </summary>
        private int GetStringLength(DataTable data, string columnName)
        {
            int most = 0;
            int count = 0;
            int index = data.Columns.IndexOf(columnName);
            foreach (DataRow row in data.Rows)
            {
                if (row[index] is string)
                {
                    if ((row[index] as string).Length > most) most = (row[index] as string).Length;
                    if (count == 100) return most;
                    count++;
                }
            }
            return most;
        }
    }
}
