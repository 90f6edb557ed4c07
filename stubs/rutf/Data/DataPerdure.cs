// Replaces the rutf ledger library (own code written from its callers): its row deletion.
using System.Data;
using Mono.Data.Sqlite;

namespace rutf.Data
{
    /// <summary>
    /// Writes single ledger rows straight to the database.
    /// </summary>
    public static class DataPerdure
    {
        /// <summary>
        /// Deletes the database record of the row (table = row's table name, key = its cID) at
        /// once. True when a record was deleted.
        /// </summary>
        public static bool DeleteDataRow(DataRow row)
        {
            object cid = row.RowState == DataRowState.Deleted ? row["cID", DataRowVersion.Original] : row["cID"];
            using (SqliteConnection conn = DataAccess.Open())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from " + DataAccess.Quote(row.Table.TableName) + " where cID = @cID";
                cmd.Parameters.AddWithValue("@cID", cid);
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
