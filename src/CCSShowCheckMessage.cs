/*
 * Reports the outcome of importing and checking data to the user. ShowImportSuccessMsg shows a
 * plain count. ShowCheckMsg merges the invalid-row and already-existing-row entries only to count
 * them; with none it shows a service message with the sheet's row count, otherwise it builds a
 * report with one numbered section per non-empty list and shows it in a modal
 * ImportDataCheckMsgDlg. GetInvalidRowNumber turns a list into sorted, distinct strings.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 导入投保数据、投保处理的检查结果显示
    /// </summary>
    public class CCSShowCheckMessage
    {
        /// <summary>
        /// 导入成功结果
        /// </summary>
        /// <param name="iTotalItemCount">导入总数</param>
        public static void ShowImportSuccessMsg(int iTotalItemCount)
        {
            string empMsg = string.Format("导入纪录总数合计[{0}]", iTotalItemCount);
            MessageBox.Show(empMsg);
        }

        /// <summary>
        /// CheckMessage显示
        /// </summary>
        /// <param name="UnImportRowInfo">已经存在的行</param>
        /// <param name="InvalidRowInfo">不合法的行</param>
        /// <param name="excelData">EXCEL数据集</param>
        /// <param name="selectSheetName">选择Sheet名称</param>
        /// <param name="dgView">数据表格</param>
        public static void ShowCheckMsg(System.Collections.ArrayList UnImportRowInfo, System.Collections.ArrayList InvalidRowInfo, CCSExcelData excelData,
            string selectSheetName, DataGridView dgView)
        {
            String messageString = String.Empty;
            // The row count of the selected sheet's grid table appears in both the all-clear
            // message and the report header, so the sheet name must exist in DataSetForGrid.
            int rowCount = excelData.DataSetForGrid.Tables[selectSheetName].Rows.Count;
            DataTable repeatTable = excelData.RepeatRowSet.Tables[selectSheetName];
            ArrayList errorMessage = new ArrayList();
            // Both lists are copied into one list only for the total, e.g. 2 invalid plus 1
            // existing gives "3 errors".
            foreach (object inValidRow in InvalidRowInfo)
            {
                errorMessage.Add(Convert.ToString(inValidRow));
            }
            foreach(object unImport in UnImportRowInfo)
            {
                errorMessage.Add(Convert.ToString(unImport));
            }
            
            if (errorMessage.Count > 0)
            {
                int resultCount = errorMessage.Count;
                messageString += System.Environment.NewLine;
                messageString += "本次共检查：" + rowCount.ToString() + " 条数据";
                messageString += System.Environment.NewLine + System.Environment.NewLine;
                messageString += "共有" + resultCount.ToString() + "处错误信息，";
                messageString += "以下是具体信息：" + System.Environment.NewLine;
            }
            else
            {
                //检查无误,弹出消息框			   
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1050505,rowCount);
                // Returning here skips the report dialog when nothing failed.
                return;
            }
            
           
            if (UnImportRowInfo.Count > 0)
            {
                messageString += System.Environment.NewLine;
                messageString += "------------------------------------------------------";
                messageString += System.Environment.NewLine;
                messageString += "由于数据已经存在，请检查：" + System.Environment.NewLine;
                // Sorts the caller's list in place with the default comparer, so its entries must
                // be mutually comparable; numbering restarts at 1 for each section.
                UnImportRowInfo.Sort();
                int index = 0;
                foreach (object emp in UnImportRowInfo)//存在数据不能插入
                {
                    index++;
                    messageString += string.Format("({0})", index) + emp.ToString() + System.Environment.NewLine;
                }
            }
            if (InvalidRowInfo.Count > 0)
            {
                messageString += System.Environment.NewLine;
                messageString += "------------------------------------------------------";
                messageString += System.Environment.NewLine;
                messageString += "不符合数据规范，请检查：" + System.Environment.NewLine;
                // Same in-place sort as above, applied to the invalid-row list.
                InvalidRowInfo.Sort();
                int index = 0;
                foreach (object emp in InvalidRowInfo)
                {
                    index++;
                    messageString += string.Format("({0})", index) + emp.ToString() + System.Environment.NewLine;
                }
            }
            // ShowDialog blocks until the user closes the report.
            ImportDataCheckMsgDlg dlg = new ImportDataCheckMsgDlg();
            dlg.LblString = "检查结果如下：";
            dlg.Text = "检查结果";
            dlg.MessageString = messageString;
            dlg.ShowDialog();
        }

        /// <summary>
        /// 去掉InvalidRowInfo重复的行数
        /// </summary>
        /// <param name="arrayList">InvalidRowInfo</param>
        /// <returns>去掉重复后的InvalidRowInfo</returns>
        private static System.Collections.ArrayList GetInvalidRowNumber(System.Collections.ArrayList arrayList, DataTable dataTable)
        {
            ArrayList result = new ArrayList();
            foreach (object re in arrayList)
            {
                result.Add(Convert.ToString(re));
            }
            // An empty list returns early because the final step reads the last element, which
            // would fail on an empty list.
            if (result.Count <= 0)
            {
                return result;
            }

            // Strings sort by culture comparison, so duplicates become adjacent and "10" sorts
            // before "2".
            result.Sort();
            ArrayList ar = new ArrayList();
            // Each element is kept only if it differs from its successor, e.g. ["1","3","3"] keeps
            // "1", skips the first "3", then the last element adds "3", giving ["1","3"].
            for (int i = 0; i < result.Count - 1; i++)
            {
                if (!result[i].Equals(result[i + 1]))
                {
                    ar.Add(result[i]);
                }
            }
            ar.Add(result[result.Count - 1]);
            return ar;
        }
    }
}
