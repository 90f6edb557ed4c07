/*
 * Builds a data set whose single table is Error. The table's rows are created as ErrorRow objects,
 * which give typed access to its four columns.
 */
using System;
using System.Data;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Typed data set of import check errors (VerifyExcel): its first and only table is Error.
    /// </summary>
    public class DsError : DataSet
    {
        private readonly ErrorDataTable error = new ErrorDataTable();

        public DsError()
        {
            DataSetName = "DsError";
            // The table is added in the constructor, so Tables[0] is always Error.
            Tables.Add(error);
        }

        /// <summary>The error table.</summary>
        public ErrorDataTable Error
        {
            get { return error; }
        }

        /// <summary>Errors: message, sheet row number (-1 = none), code and style.</summary>
        public class ErrorDataTable : DataTable
        {
            public ErrorDataTable() : base("Error")
            {
                Columns.Add("Message", typeof(string));
                Columns.Add("RowNum", typeof(int));
                Columns.Add("Code", typeof(string));
                Columns.Add("Style", typeof(string));
            }

            /// <summary>A new, not yet added error row.</summary>
            public ErrorRow NewErrorRow()
            {
                // The row comes back detached; it appears in the table only after Rows.Add.
                return (ErrorRow)NewRow();
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make NewRow create ErrorRow objects, which is why
            /// the cast in NewErrorRow holds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ErrorRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ErrorRow(builder);
            }
        }

        /// <summary>One error.</summary>
        public class ErrorRow : DataRow
        {
            internal ErrorRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Message
            {
                get { return (string)this["Message"]; }
                set { this["Message"] = value; }
            }

            public int RowNum
            {
                // Reading a cell that was never set throws InvalidCastException, because it holds
                // DBNull.
                get { return (int)this["RowNum"]; }
                set { this["RowNum"] = value; }
            }

            public string Code
            {
                get { return (string)this["Code"]; }
                set { this["Code"] = value; }
            }

            public string Style
            {
                get { return (string)this["Style"]; }
                set { this["Style"] = value; }
            }
        }
    }
}
