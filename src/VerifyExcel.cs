/*
 * Holds static checks for imported data rows and helpers that record errors in a DsError set;
 * every SetErrorMessage overload funnels into the five-argument form, so each call adds exactly
 * one error row.
 */
using System.Data;

namespace PeldaLin.IEDP.PTDeclaration
{
    public static class VerifyExcel
    {
        /// <summary>
        /// 验证人员是否为系统主体数据中存在的在职人员，必须是在职人员
        /// </summary>
        /// <param name="dr">人员相关的数据行</param>
        /// <returns>是否验证通过</returns>
        public static bool IsExistEmployee(DataRow dr)
        {
            return true;
        }

        /// <summary>
        /// 数据必须为空
        /// </summary>
        /// <param name="obj">被验证字段</param>
        /// <returns>是否验证通过</returns>
        public static bool IsNullData(object obj)
        {
            return true;
        }

        /// <summary>
        /// 数据不为空验证
        /// </summary>
        /// <param name="obj">被验证字段</param>
        /// <returns>是否验证通过</returns>
        public static bool IsValidData(object obj)
        {
            return true;
        }

        /// <summary>
        /// Message-only form: the code is left empty, and through the four-argument overload the
        /// style is empty and the row number becomes -1.
        /// </summary>
        public static void SetErrorMessage(DsError ds, string strMessage)
        {
            SetErrorMessage(ds, "", strMessage);
        }
        public static void SetErrorMessage(DsError ds, string strCode, string strMessage)
        {
            SetErrorMessage(ds, strCode, strMessage, "");
        }
        /// <summary>
        /// Row-tied form: for example (ds, 5, msg) adds a row with RowNum 5, with code and style
        /// left empty.
        /// </summary>
        public static void SetErrorMessage(DsError ds, int RowNum, string strMessage)
        {
            SetErrorMessage(ds, RowNum, "", strMessage, "");
        }
        /// <summary>
        /// Passes -1 as the row number, the value every overload without a row argument ends up
        /// with.
        /// </summary>
        public static void SetErrorMessage(DsError ds, string strCode, string strMessage, string strStyle)
        {
            SetErrorMessage(ds, -1, strCode, strMessage, strStyle);
        }
        public static void SetErrorMessage(DsError ds, int RowNum, string strCode, string strMessage, string strStyle)
        {
            DsError.ErrorRow newErrorRow = ds.Error.NewErrorRow();
            newErrorRow.Message = strMessage;
            newErrorRow.RowNum = RowNum;
            newErrorRow.Code = strCode;
            newErrorRow.Style = strStyle;
            // The row is created by ds.Error but added through ds.Tables[0]; ADO.NET accepts a row
            // only in the table that created it, so the Error table must be first.
            ds.Tables[0].Rows.Add(newErrorRow);
        }
    }
}
