// Replaces the rutf ledger library (own code written from its callers): its client data set.
using System.Data;

namespace rutf.ClientData
{
    /// <summary>
    /// A ledger table loaded by DataAccess: Data.Tables[0] is named like the database table.
    /// </summary>
    public class rutfDataSet
    {
        public rutfDataSet(DataSet data)
        {
            Data = data;
        }

        /// <summary>The loaded data; its first table holds the ledger rows.</summary>
        public DataSet Data { get; private set; }

        /// <summary>Number of rows of the ledger table (deleted rows included, as row indexes are).</summary>
        public int RowCount
        {
            get { return Data.Tables[0].Rows.Count; }
        }

        /// <summary>
        /// Makes a new ledger row with its cID set (column defaults elsewhere) and, when add is
        /// true, adds it to the ledger table.
        /// </summary>
        public DataRow GetNewRecord(bool add, long cid)
        {
            DataTable table = Data.Tables[0];
            DataRow row = table.NewRow();
            row["cID"] = cid;
            if (add)
            {
                table.Rows.Add(row);
            }
            return row;
        }
    }
}
