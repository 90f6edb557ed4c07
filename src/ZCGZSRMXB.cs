using System.Data;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Normal wages table (T05001) housekeeping: the tables whose rows ZCGZAotuUpdate keeps in
    /// step with a taxpayer's wages row.
    /// </summary>
    public class ZCGZSRMXB
    {
        private static readonly TableName[] RelateTables = { TableName.T05008, TableName.T05005, TableName.T05011, TableName.T05004 };

        /// <summary>
        /// Deletes the current period's rows of the wages row's taxpayer in the related tables;
        /// called before the wages row itself is deleted.
        /// </summary>
        public void DeleteRelateTable(DataRow dr)
        {
            int nsrid = int.Parse(dr["NSRID"].ToString());
            foreach (TableName tn in RelateTables)
            {
                Declaration.DeleteTableDataByNsrID(new TableInfo(tn), nsrid);
            }
        }
    }
}
