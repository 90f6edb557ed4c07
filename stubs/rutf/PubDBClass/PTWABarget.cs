// Replaces the rutf ledger library (own code written from its callers): its PT_WA_BARGET record.
using System.Collections;
using Mono.Data.Sqlite;
using rutf.Data;

namespace PubDBClass
{
    /// <summary>
    /// One PT_WA_BARGET row: a ledger column with its caption, type, editor source, flags and
    /// formulas (null fields read as "").
    /// </summary>
    public class PTWABarget
    {
        public string CBargetCode { get; private set; }
        public string CBargetName { get; private set; }
        public string CBargetType { get; private set; }
        public string CBargetFrom { get; private set; }
        public string CBargetLen { get; private set; }
        public string BIsBasic { get; private set; }
        public string BShow { get; private set; }
        public string BReadOnly { get; private set; }
        public string CShowExpression { get; private set; }
        public string CFormulaSQL { get; private set; }
        public string CCompFormula { get; private set; }
        public string CDataValid { get; private set; }

        /// <summary>The columns of ledger table tableName under parentCode, in iOrder order.</summary>
        public static IList FindAll(string tableName, string parentCode)
        {
            ArrayList list = new ArrayList();
            using (SqliteConnection conn = DataAccess.Open())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "select cast(cBargetCode as text), cast(cBargetName as text), cast(cBargetType as text),"
                    + " cast(cBargetFrom as text), cast(cBargetLen as text), cast(bIsBasic as text), cast(bShow as text),"
                    + " cast(bReadOnly as text), cast(cShowExpression as text), cast(cFormulaSQL as text),"
                    + " cast(cCompFormula as text), cast(cDataValid as text)"
                    + " from PT_WA_BARGET where cTZCode = @table collate nocase and cParentCode = @parent order by iOrder";
                cmd.Parameters.AddWithValue("@table", tableName);
                cmd.Parameters.AddWithValue("@parent", parentCode);
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string[] f = new string[12];
                        for (int i = 0; i < f.Length; i++)
                        {
                            f[i] = r.IsDBNull(i) ? "" : r.GetString(i);
                        }
                        PTWABarget b = new PTWABarget();
                        b.CBargetCode = f[0];
                        b.CBargetName = f[1];
                        b.CBargetType = f[2];
                        b.CBargetFrom = f[3];
                        b.CBargetLen = f[4];
                        b.BIsBasic = f[5];
                        b.BShow = f[6];
                        b.BReadOnly = f[7];
                        b.CShowExpression = f[8];
                        b.CFormulaSQL = f[9];
                        b.CCompFormula = f[10];
                        b.CDataValid = f[11];
                        list.Add(b);
                    }
                }
            }
            return list;
        }
    }
}
