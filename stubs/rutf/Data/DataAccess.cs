// Replaces the rutf ledger library (own code written from its callers): its data access.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;
using PubDBClass;
using rutf.ClientData;

namespace rutf.Data
{
    /// <summary>
    /// Loads ledger tables from the SQLite database (ApplicationConfig.ConnectionString) into
    /// rutfDataSets and saves their changes.
    /// </summary>
    public static class DataAccess
    {
        /// <summary>Loads the rows of table matching whereAndOrder, keyed by keyFields.</summary>
        public static rutfDataSet getDataSet(string table, string whereAndOrder, ArrayList keyFields)
        {
            return Load(table, whereAndOrder, (string[])keyFields.ToArray(typeof(string)));
        }

        /// <summary>Loads the rows of table matching whereAndOrder, keyed by keyField (flag unused).</summary>
        public static rutfDataSet getDataSet(string table, string whereAndOrder, string keyField, bool flag)
        {
            return Load(table, whereAndOrder, new string[] { keyField });
        }

        /// <summary>
        /// Saves the ledger table in one transaction: inserts added, updates modified and deletes
        /// deleted rows by cID, then accepts the changes.
        /// </summary>
        public static bool UpdateDataSet(rutfDataSet data)
        {
            DataTable table = data.Data.Tables[0];
            string name = Quote(table.TableName);
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged)
                    {
                        continue;
                    }
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = tran;
                        StringBuilder sql = new StringBuilder();
                        if (row.RowState == DataRowState.Added)
                        {
                            StringBuilder values = new StringBuilder();
                            foreach (DataColumn col in table.Columns)
                            {
                                // Null fields are left out so that the table's defaults apply.
                                if (row[col] == DBNull.Value)
                                {
                                    continue;
                                }
                                sql.Append(sql.Length == 0 ? "" : ", ").Append(Quote(col.ColumnName));
                                values.Append(values.Length == 0 ? "" : ", ").Append(AddParameter(cmd, row[col]));
                            }
                            sql.Insert(0, "insert into " + name + " (").Append(") values (").Append(values).Append(")");
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            foreach (DataColumn col in table.Columns)
                            {
                                sql.Append(sql.Length == 0 ? "update " + name + " set " : ", ")
                                    .Append(Quote(col.ColumnName)).Append(" = ").Append(AddParameter(cmd, row[col]));
                            }
                            sql.Append(" where cID = ").Append(AddParameter(cmd, row["cID", DataRowVersion.Original]));
                        }
                        else
                        {
                            sql.Append("delete from " + name + " where cID = ").Append(AddParameter(cmd, row["cID", DataRowVersion.Original]));
                        }
                        cmd.CommandText = sql.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
            }
            table.AcceptChanges();
            return true;
        }

        /// <summary>An open connection to the ledger database.</summary>
        internal static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ApplicationConfig.ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>A table or column name quoted for SQL.</summary>
        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static rutfDataSet Load(string tableName, string whereAndOrder, string[] keyFields)
        {
            // Column types follow the grid's column types in PT_WA_BARGET, else the declared type.
            Dictionary<string, string> bargetTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (PTWABarget b in PTWABarget.FindAll(tableName, "-1"))
            {
                bargetTypes["F" + b.CBargetCode] = b.CBargetType;
            }
            DataTable table = new DataTable(tableName);
            StringBuilder select = new StringBuilder();
            using (SqliteConnection conn = Open())
            {
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA table_info(" + Quote(tableName) + ")";
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            string name = r.GetString(1);
                            string bargetType;
                            bargetTypes.TryGetValue(name, out bargetType);
                            DataColumn col = table.Columns.Add(name, ColumnType(r.IsDBNull(2) ? "" : r.GetString(2), bargetType));
                            if (!r.IsDBNull(4))
                            {
                                col.DefaultValue = Literal(r.GetString(4), col.DataType);
                            }
                            // Values are cast to the column's storage class, so empty texts
                            // in number columns read as 0 instead of failing.
                            string storage = col.DataType == typeof(long) ? "integer" : col.DataType == typeof(decimal) ? "real" : "text";
                            select.Append(select.Length == 0 ? "select " : ", ")
                                .Append("cast(" + Quote(name) + " as " + storage + ") as " + Quote(name));
                        }
                    }
                }
                if (table.Columns.Count == 0)
                {
                    throw new ArgumentException("No table " + tableName + " in the database.");
                }
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = select + " from " + Quote(tableName) + " where " + whereAndOrder;
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        object[] values = new object[table.Columns.Count];
                        while (r.Read())
                        {
                            for (int i = 0; i < values.Length; i++)
                            {
                                Type type = table.Columns[i].DataType;
                                values[i] = r.IsDBNull(i) ? DBNull.Value
                                    : type == typeof(long) ? r.GetInt64(i)
                                    : type == typeof(decimal) ? Convert.ToDecimal(r.GetDouble(i))
                                    : Parse(r.GetString(i), type);
                            }
                            table.LoadDataRow(values, true);
                        }
                    }
                }
            }
            DataColumn[] key = new DataColumn[keyFields.Length];
            for (int i = 0; i < key.Length; i++)
            {
                key[i] = table.Columns[keyFields[i]];
            }
            table.PrimaryKey = key;
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return new rutfDataSet(ds);
        }

        /// <summary>Grid type of a column: barget type 0 text, 1 amount, 2 check, 3 integer, 4 date.</summary>
        private static Type ColumnType(string declared, string bargetType)
        {
            switch (bargetType)
            {
                case "0": return typeof(string);
                case "1": return typeof(decimal);
                case "2": return typeof(bool);
                case "3": return typeof(long);
                case "4": return typeof(DateTime);
            }
            string t = declared.ToUpperInvariant();
            if (t.Contains("BOOL") || t.Contains("BIT")) return typeof(bool);
            if (t.Contains("INT")) return typeof(long);
            if (t.Contains("DATE") || t.Contains("TIME")) return typeof(DateTime);
            if (t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") || t.Contains("NUM") || t.Contains("DEC") || t.Contains("MONEY")) return typeof(decimal);
            return typeof(string);
        }

        /// <summary>A column default from PRAGMA table_info: quoted text or a number; else none.</summary>
        private static object Literal(string text, Type type)
        {
            decimal n;
            if (text.Length >= 2 && text.StartsWith("'") && text.EndsWith("'"))
            {
                return Parse(text.Substring(1, text.Length - 2).Replace("''", "'"), type);
            }
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out n) ? Parse(text, type) : DBNull.Value;
        }

        /// <summary>A stored text as a value of the column type (DBNull when it is not one).</summary>
        private static object Parse(string s, Type type)
        {
            decimal n;
            DateTime d;
            if (type == typeof(string))
            {
                return s;
            }
            if (type == typeof(DateTime))
            {
                return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : DBNull.Value;
            }
            bool isNumber = decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out n);
            if (type == typeof(bool))
            {
                return s.Equals("true", StringComparison.OrdinalIgnoreCase) || (isNumber && n != 0);
            }
            if (!isNumber)
            {
                return DBNull.Value;
            }
            return type == typeof(long) ? (object)(long)n : n;
        }

        /// <summary>Adds a parameter in the stored form (dates as text, booleans 0/1, amounts REAL).</summary>
        private static string AddParameter(SqliteCommand cmd, object value)
        {
            string name = "@p" + cmd.Parameters.Count;
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                value = d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            else if (value is bool)
            {
                value = (bool)value ? 1L : 0L;
            }
            else if (value is decimal)
            {
                value = (double)(decimal)value;
            }
            cmd.Parameters.AddWithValue(name, value);
            return name;
        }
    }
}
