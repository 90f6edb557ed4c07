using System;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.Net
{
    /// <summary>
    /// Business switches and remembered choices, kept in IEDP_BIZPARAM (NAME, VALUE).
    /// </summary>
    public static class BizParameters
    {
        /// <summary>
        /// Remembers how the user last chose to fill a table (manual, from history, …).
        /// </summary>
        public static void SavePTDataInputMethod(LoadState state)
        {
            Set("PTDataInputMethod", state.ToString());
        }

        /// <summary>
        /// The remembered way of filling a table; manual entry when none is remembered.
        /// </summary>
        public static LoadState GetPTDataInputMethod()
        {
            string value = Get("PTDataInputMethod");
            return value == null ? LoadState.ManualInputExcels : (LoadState)Enum.Parse(typeof(LoadState), value);
        }

        /// <summary>
        /// True when foreigners' applicable formula (适用公式) is fixed by the tax office and may
        /// not be changed in the tables (是否严格控制外籍适用公式).
        /// </summary>
        public static bool GetSFYGKZWJSYGS()
        {
            return Get("SFYGKZWJSYGS") == "1";
        }

        /// <summary>
        /// True when the non-wage import checks every row for duplicates, not only rental
        /// housing rows (非工资导入是否全部比对).
        /// </summary>
        public static bool GetFGZDRSFQBFG()
        {
            return Get("FGZDRSFQBFG") == "1";
        }

        private static string Get(string name)
        {
            object value = Singleton<DataProviderService>.Instance.GetScalar("select VALUE from IEDP_BIZPARAM where NAME = @p0", name);
            return value == null || value is DBNull ? null : value.ToString();
        }

        private static void Set(string name, string value)
        {
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                "insert or replace into IEDP_BIZPARAM (NAME, VALUE) values (@p0, @p1)", name, value);
        }
    }
}
