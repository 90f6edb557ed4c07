using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.LogServices;

namespace PeldaLin.IEDP.DataProveder.Service
{
    /// <summary>
    /// The program's SQLite database (setting DatabaseFile under the data folder). A missing
    /// file is created by running the scripts Database\*.sql in file-name order. Values in SQL
    /// are bound as @p0, @p1, … in argument order.
    /// </summary>
    public class DataProviderService
    {
        /// <summary>
        /// isnull( calls of the given SQL: SQLite parses ISNULL as an operator keyword, so the
        /// calls are sent to the function is_null.
        /// </summary>
        private static readonly Regex IsNullCall = new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase);

        private readonly string m_ConnectionString;

        static DataProviderService()
        {
            SqliteFunction.RegisterFunction(typeof(IsNullFunction));
            SqliteFunction.RegisterFunction(typeof(YearFunction));
        }

        public DataProviderService()
        {
            string file = Path.Combine(SysInfo.GetCurrentDir, SysInfo.Setting("DatabaseFile", "IEDP.db3"));
            m_ConnectionString = "Data Source=" + file + ";Version=3;";
            if (!File.Exists(file))
            {
                CreateDatabase(file);
            }
        }

        /// <summary>
        /// The connection string of the program's database.
        /// </summary>
        public string GetConnectionString()
        {
            return m_ConnectionString;
        }

        /// <summary>
        /// Runs a query (or any statement) and returns its rows as table 0 of a new DataSet.
        /// </summary>
        public DataSet QueryData(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            Run(sql, values, cmd =>
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    adapter.Fill(ds);
                }
                return 0;
            });
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add("Table");
            }
            return ds;
        }

        /// <summary>
        /// The first column of the first row of the result, null when there is none.
        /// </summary>
        public object GetScalar(string sql, params object[] values)
        {
            return Run(sql, values, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// Runs one statement; false (and a log entry) when it fails.
        /// </summary>
        public bool ExcuteCommandWithNonData(string sql, params object[] values)
        {
            return Transaction(new List<string> { sql }, new List<object[]> { values });
        }

        /// <summary>
        /// Runs the statements in one transaction: all or none. False (and a log entry) when one fails.
        /// </summary>
        public bool ExcuteCommandWithNonData(string[] sqls)
        {
            return Transaction(new List<string>(sqls), new List<object[]>(new object[sqls.Length][]));
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of the DataSet's table (named tableName,
        /// else its first table) to the database table tableName, matched on cID, in one
        /// transaction. Columns the database table lacks are skipped. The rows' states are left
        /// for the caller to accept. False (and a log entry) when it fails.
        /// </summary>
        public bool Update(DataSet ds, string tableName)
        {
            DataTable table = ds.Tables.Contains(tableName) ? ds.Tables[tableName] : ds.Tables[0];
            List<string> columns = new List<string>();
            string key = null;
            foreach (DataRow dr in QueryData("pragma table_info(\"" + tableName.Replace("\"", "") + "\")").Tables[0].Rows)
            {
                string name = dr["name"].ToString();
                if (string.Equals(name, "cID", StringComparison.OrdinalIgnoreCase))
                {
                    key = name;
                }
                if (table.Columns.Contains(name))
                {
                    columns.Add(name);
                }
            }
            if (key == null || !table.Columns.Contains(key))
            {
                throw new ArgumentException("Table " + tableName + " has no cID column to update by.");
            }
            List<string> sqls = new List<string>();
            List<object[]> values = new List<object[]>();
            foreach (DataRow dr in table.Rows)
            {
                List<object> row = new List<object>();
                List<string> names = new List<string>();
                List<string> places = new List<string>();
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    foreach (string c in columns)
                    {
                        names.Add("\"" + c + "\"");
                        places.Add("@p" + row.Count);
                        row.Add(dr[c]);
                    }
                }
                string where = " where \"" + key + "\" = @p" + row.Count;
                switch (dr.RowState)
                {
                    case DataRowState.Added:
                        sqls.Add("insert into \"" + tableName + "\" (" + string.Join(", ", names) + ") values (" + string.Join(", ", places) + ")");
                        break;
                    case DataRowState.Modified:
                        for (int i = 0; i < names.Count; i++)
                        {
                            names[i] += " = " + places[i];
                        }
                        sqls.Add("update \"" + tableName + "\" set " + string.Join(", ", names) + where);
                        row.Add(dr[key, DataRowVersion.Original]);
                        break;
                    case DataRowState.Deleted:
                        sqls.Add("delete from \"" + tableName + "\"" + where);
                        row.Add(dr[key, DataRowVersion.Original]);
                        break;
                    default:
                        continue;
                }
                values.Add(row.ToArray());
            }
            return Transaction(sqls, values);
        }

        private bool Transaction(List<string> sqls, List<object[]> values)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection(m_ConnectionString))
                {
                    conn.Open();
                    using (SqliteTransaction tran = conn.BeginTransaction())
                    {
                        for (int i = 0; i < sqls.Count; i++)
                        {
                            using (SqliteCommand cmd = Command(conn, sqls[i], values[i]))
                            {
                                cmd.Transaction = tran;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogService.WriteLog(LogType.Error, ex.Message + Environment.NewLine + string.Join(Environment.NewLine, sqls.ToArray()));
                return false;
            }
        }

        private T Run<T>(string sql, object[] values, Func<SqliteCommand, T> action)
        {
            using (SqliteConnection conn = new SqliteConnection(m_ConnectionString))
            {
                conn.Open();
                using (SqliteCommand cmd = Command(conn, sql, values))
                {
                    return action(cmd);
                }
            }
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(IsNullCall.Replace(sql, "is_null("), conn);
            for (int i = 0; values != null && i < values.Length; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, DbValue(values[i])));
            }
            return cmd;
        }

        /// <summary>
        /// A value as stored: null as NULL, dates as 'yyyy-MM-dd[ HH:mm:ss]' text, booleans as 0/1.
        /// </summary>
        private static object DbValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            return value;
        }

        /// <summary>
        /// Makes the database file by running every script of Database\ in ordinal file-name
        /// order, each as one batch; a failed creation leaves no file behind.
        /// </summary>
        private void CreateDatabase(string file)
        {
            string[] scripts = Directory.GetFiles(Path.Combine(SysInfo.GetCurrentDir, "Database"), "*.sql");
            Array.Sort(scripts, StringComparer.Ordinal);
            try
            {
                using (SqliteConnection conn = new SqliteConnection(m_ConnectionString))
                {
                    conn.Open();
                    foreach (string script in scripts)
                    {
                        using (SqliteTransaction tran = conn.BeginTransaction())
                        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script, Encoding.UTF8), conn, tran))
                        {
                            cmd.ExecuteNonQuery();
                            tran.Commit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                File.Delete(file);
                throw new InvalidOperationException("Creating the database " + file + " failed: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// SQL isnull(x), called as is_null(x): 1 when x is NULL, else 0.
        /// </summary>
        [SqliteFunction(Name = "is_null", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsNullFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? 1 : 0;
            }
        }

        /// <summary>
        /// SQL year(x): the year of a date text ('yyyy-MM-dd…') as text, NULL for NULL or a non-date.
        /// </summary>
        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime d;
                if (args[0] == null || args[0] is DBNull || !DateTime.TryParse(args[0].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                {
                    return DBNull.Value;
                }
                return d.Year.ToString();
            }
        }
    }
}
