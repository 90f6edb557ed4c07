using System;
using System.Collections.Generic;
using System.Data;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Parameterized SQL through DataProviderService; values are bound as @p0, @p1, … in the
    /// order they were added with Arg.
    /// </summary>
    internal static class SqlHelper
    {
        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>
        /// Adds a value to the argument list and returns its parameter name.
        /// </summary>
        public static string Arg(List<object> args, object value)
        {
            args.Add(value);
            return "@p" + (args.Count - 1);
        }

        /// <summary>
        /// Rows of a query in Tables[0] ("Table"); when table is given, the rows are loaded into
        /// it (its columns in the order of the select list) so the columns get its types.
        /// </summary>
        public static DataSet Query(string sql, List<object> args, DataTable table = null)
        {
            DataSet ds = Dps.QueryData(sql, args.ToArray());
            if (table == null)
            {
                return ds;
            }
            table.TableName = "Table";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                table.LoadDataRow(dr.ItemArray, true);
            }
            DataSet typed = new DataSet();
            typed.Tables.Add(table);
            return typed;
        }

        public static object Scalar(string sql, List<object> args)
        {
            return Dps.GetScalar(sql, args.ToArray());
        }

        /// <summary>
        /// Runs the statements in order with the same arguments; false when one fails.
        /// </summary>
        public static bool Execute(List<string> sqls, List<object> args)
        {
            foreach (string sql in sqls)
            {
                if (!Dps.ExcuteCommandWithNonData(sql, args.ToArray()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the added and modified rows of a table to dbTable, keyed by keyColumn; an added
        /// row whose key is empty or 0 gets a new id first. False when a row fails.
        /// </summary>
        public static bool Save(DataTable table, string dbTable, string keyColumn)
        {
            foreach (DataRow dr in table.Rows)
            {
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                {
                    continue;
                }
                if (dr.RowState == DataRowState.Added && (dr[keyColumn] == DBNull.Value || Convert.ToInt64(dr[keyColumn]) == 0))
                {
                    dr[keyColumn] = GlobalInfo.SysInfo.GetAvailableID();
                }
                List<object> args = new List<object>();
                List<string> parts = new List<string>();
                foreach (DataColumn col in table.Columns)
                {
                    string p = Arg(args, dr[col]);
                    parts.Add(dr.RowState == DataRowState.Added ? p : col.ColumnName + "=" + p);
                }
                string sql = dr.RowState == DataRowState.Added
                    ? "insert into " + dbTable + " (" + ColumnList(table) + ") values (" + string.Join(",", parts) + ")"
                    : "update " + dbTable + " set " + string.Join(",", parts) + " where " + keyColumn + "=" + Arg(args, dr[keyColumn]);
                if (!Dps.ExcuteCommandWithNonData(sql, args.ToArray()))
                {
                    return false;
                }
            }
            table.AcceptChanges();
            return true;
        }

        private static string ColumnList(DataTable table)
        {
            List<string> names = new List<string>();
            foreach (DataColumn col in table.Columns)
            {
                names.Add(col.ColumnName);
            }
            return string.Join(",", names);
        }
    }
}
