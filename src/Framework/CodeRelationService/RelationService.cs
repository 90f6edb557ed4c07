using System;
using System.Collections.Generic;
using System.Data;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.BizCodes;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.CodeRelationService
{
    /// <summary>
    /// The code tables of IEDP_CODE (国家地区, 身份证照类型, 居留证类型, 币种, 税务缔约国, …): codes and
    /// names both ways, and typed entries. Each table is read once.
    /// </summary>
    public class RelationService
    {
        private readonly Dictionary<string, List<CodeItem>> m_Tables = new Dictionary<string, List<CodeItem>>();

        /// <summary>
        /// The name of a code, string.Empty when the table has no such code.
        /// </summary>
        public string GetNameByCode(string codeTable, string code)
        {
            CodeItem item = GetTable(codeTable).Find(c => c.CODE == (code ?? string.Empty).Trim());
            return item == null ? string.Empty : item.NAME;
        }

        /// <summary>
        /// The code of a name, string.Empty when the table has no such name.
        /// </summary>
        public string GetCodeByName(string codeTable, string name)
        {
            CodeItem item = GetTable(codeTable).Find(c => c.NAME == (name ?? string.Empty).Trim());
            return item == null ? string.Empty : item.CODE;
        }

        /// <summary>
        /// The entries of a code table as T, in table order. filter is empty (all) or
        /// "CODE=x", "NAME=x" or "PCODE=x". The last argument is not used (callers pass false).
        /// </summary>
        public List<T> GetCodeParsesByTableName<T>(string codeTable, string filter, bool unused) where T : CodeItem, new()
        {
            Predicate<CodeItem> match = c => true;
            if (!string.IsNullOrEmpty(filter))
            {
                int i = filter.IndexOf('=');
                string field = filter.Substring(0, i).Trim().ToUpperInvariant();
                string value = filter.Substring(i + 1).Trim();
                switch (field)
                {
                    case "CODE": match = c => c.CODE == value; break;
                    case "NAME": match = c => c.NAME == value; break;
                    case "PCODE": match = c => c.PCODE == value; break;
                    default: throw new ArgumentException("Unknown code table field: " + field, "filter");
                }
            }
            List<T> list = new List<T>();
            foreach (CodeItem c in GetTable(codeTable).FindAll(match))
            {
                list.Add(new T { CODE = c.CODE, NAME = c.NAME, PCODE = c.PCODE, VALUE = c.VALUE });
            }
            return list;
        }

        private List<CodeItem> GetTable(string codeTable)
        {
            lock (m_Tables)
            {
                List<CodeItem> items;
                if (!m_Tables.TryGetValue(codeTable, out items))
                {
                    items = new List<CodeItem>();
                    DataSet ds = Singleton<DataProviderService>.Instance.QueryData(
                        "select CODE, NAME, PCODE, VALUE from IEDP_CODE where CODETABLE = @p0 order by rowid", codeTable);
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        items.Add(new CodeItem
                        {
                            CODE = dr["CODE"].ToString(),
                            NAME = dr["NAME"].ToString(),
                            PCODE = dr["PCODE"].ToString(),
                            VALUE = dr["VALUE"] is DBNull ? 0 : Convert.ToDouble(dr["VALUE"])
                        });
                    }
                    m_Tables[codeTable] = items;
                }
                return items;
            }
        }
    }
}
