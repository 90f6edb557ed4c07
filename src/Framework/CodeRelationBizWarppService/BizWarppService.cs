using System;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.BizCodes;
using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.CodeRelationBizWarppService
{
    /// <summary>
    /// Static access to the code tables and to the deduction standards (费用扣除标准).
    /// </summary>
    public static class BizWarppService
    {
        /// <summary>
        /// The name of a code in a code table, string.Empty when unknown.
        /// </summary>
        public static string GetNameByCode(string codeTable, string code)
        {
            return Singleton<RelationService>.Instance.GetNameByCode(codeTable, code);
        }

        /// <summary>
        /// The code of a name in a code table, string.Empty when unknown.
        /// </summary>
        public static string GetCodeByName(string codeTable, string name)
        {
            return Singleton<RelationService>.Instance.GetCodeByName(codeTable, name);
        }

        /// <summary>
        /// The identity document types of Chinese citizens; the argument is not used.
        /// </summary>
        public static SFZZSETSFZZ[] GetSFZZSETSFZZArray(bool unused)
        {
            return Singleton<RelationService>.Instance.GetCodeParsesByTableName<SFZZSETSFZZ>("身份证照类型", string.Empty, false).ToArray();
        }

        /// <summary>
        /// The identity document types of foreigners and of residents of Hong Kong, Macao and
        /// Taiwan; the argument is not used.
        /// </summary>
        public static JLZLXSETJLZLX[] GetJLZLXSETJLZLXArray(bool unused)
        {
            return Singleton<RelationService>.Instance.GetCodeParsesByTableName<JLZLXSETJLZLX>("居留证类型", string.Empty, false).ToArray();
        }

        /// <summary>
        /// The monthly deduction standard of kind code ('01' residents' wages, '02' foreigners)
        /// in force on the first day of year-month, from IEDP_FYKCBZ; isComprehensive picks the
        /// standard of comprehensive income (综合所得). string.Empty when none is in force.
        /// </summary>
        public static string GetFYKCBZValue(string code, bool isComprehensive, string year, string month)
        {
            string day = new DateTime(int.Parse(year), int.Parse(month), 1).ToString("yyyy-MM-dd");
            object value = Singleton<DataProviderService>.Instance.GetScalar(
                "select FYKCBZ from IEDP_FYKCBZ where DM = @p0 and SFZHSD = @p1 and YXQQ <= @p2 and YXQZ >= @p2",
                code, isComprehensive ? 1 : 0, day);
            return value == null || value is DBNull ? string.Empty : Convert.ToDecimal(value).ToString("0.##");
        }
    }
}
