using System.Collections.Generic;
using System.Data;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.BizCodes;
using PeldaLin.IEDP.CodeRelationService;

namespace PeldaLin.IEDP.GlobalInfo
{
    /// <summary>
    /// Tax codes from the code tables: taxes (税种), their collection items (征收品目) and the
    /// income items (所得项目) with their sub-items.
    /// </summary>
    public static class TaxInfo
    {
        /// <summary>An income item (所得项目大类).</summary>
        public class SDXMDX
        {
            public string code;
            public string name;
        }

        /// <summary>A sub-item of an income item (所得项目明细).</summary>
        public class SDXMMX
        {
            public string code;
            public string name;
        }

        /// <summary>
        /// The code of a tax by its name ("个人所得税"), string.Empty when unknown.
        /// </summary>
        public static string GetTaxCodeByName(string taxName)
        {
            return Singleton<RelationService>.Instance.GetCodeByName("税种", taxName);
        }

        /// <summary>
        /// The collection items of a tax: one table with columns ZSPM_DM and ZSPM_MC.
        /// </summary>
        public static DataSet GetZSPM(string taxCode)
        {
            DataTable dt = new DataTable("Table");
            dt.Columns.Add("ZSPM_DM");
            dt.Columns.Add("ZSPM_MC");
            foreach (CodeItem item in Items("征收品目", taxCode))
            {
                dt.Rows.Add(item.CODE, item.NAME);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// The income items of non-wage income, in the order the forms list them.
        /// </summary>
        public static SDXMDX[] GetSDXMDXNames()
        {
            List<SDXMDX> list = new List<SDXMDX>();
            foreach (CodeItem item in Items("所得项目", null))
            {
                list.Add(new SDXMDX { code = item.CODE, name = item.NAME });
            }
            return list.ToArray();
        }

        /// <summary>
        /// The sub-items of an income item; null when it has none.
        /// </summary>
        public static SDXMMX[] GetSDXMMXNames(string sdxmdxCode)
        {
            List<SDXMMX> list = new List<SDXMMX>();
            foreach (CodeItem item in Items("所得项目明细", sdxmdxCode))
            {
                list.Add(new SDXMMX { code = item.CODE, name = item.NAME });
            }
            return list.Count == 0 ? null : list.ToArray();
        }

        private static List<CodeItem> Items(string codeTable, string parentCode)
        {
            return Singleton<RelationService>.Instance.GetCodeParsesByTableName<CodeItem>(
                codeTable, parentCode == null ? string.Empty : "PCODE=" + parentCode, false);
        }
    }
}
