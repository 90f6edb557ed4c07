/*
 * Turns the validation results for one imported Excel sheet into a check status and a message for
 * the user. ShowCheckMsg asks ExcelData for the duplicate and invalid rows and merges their row
 * numbers with GetInvalidRowNumber. It then asks which rows already exist in the database or the
 * grid, trims that list with GetExistTableForDisplay, and classifies the outcome with
 * SetCheckStatus. Finally it shows either a short message or the detailed report built by
 * ShowCheckInvalid and AddMessage. State is shared through static fields: m_PTGrid must be
 * assigned before ShowCheckMsg runs, and checkStatus holds the latest outcome until
 * ShowImportSuccessMsg or SetCheckStatusToNoCheck resets it to NoCheck.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 显示导入数据的检查结果
    /// </summary>
    public class ShowCheckMessage
    {
        /// <summary>
        /// 检查枚举
        /// </summary>
        public enum CheckStatus
        {
            /// <summary>
            /// 没有检查，初始值
            /// </summary>
            NoCheck,

            /// <summary>
            /// 检查结果：都有效
            /// </summary>
            CheckValid,

            /// <summary>
            /// 检查结果：表格是空数据
            /// </summary>
            CheckNoData,

            /// <summary>
            /// 检查结果：全部无效，没有有效数据
            /// </summary>
            CheckInvalid,

            /// <summary>
            /// 检查结果：部分有效，其中一部分有效数据
            /// </summary>
            CheckPartValid,

            /// <summary>
            /// 检查结果：导入的数据在表格或在数据库中已存在
            /// </summary>
            CheckExists
        }
        public static int _iCount;
        /// <summary>
        /// 检查状态
        /// </summary>
        public static CheckStatus checkStatus = CheckStatus.NoCheck;

        /// <summary>
        /// 无效数据的行号或序号
        /// </summary>
        public static System.Collections.ArrayList invalidRowNumber = new System.Collections.ArrayList();

        /// <summary>
        /// 当前申报表格
        /// </summary>
        public static PTBaseGrid m_PTGrid;

        /// <summary>
        /// 导入Excel数据界面
        /// </summary>
        public static ImportDataDlg importDataDlg;

        /// <summary>
        /// 私有方法，设置检查数据结果枚举的值
        /// </summary>
        /// <param name="totalCount">数据总数</param>
        /// <param name="invalidCount">检查无效的总数</param>
        /// <param name="existsInDBOrGridCount">已存在数据库或Grid的总数</param>
        private static void SetCheckStatus(int totalCount, int invalidCount, int existsInDBOrGridCount)
        {
            // Existing rows take precedence over every other count: with totalCount 10,
            // invalidCount 0 and existsInDBOrGridCount 1, the status is still CheckExists.
            if (existsInDBOrGridCount > 0)
                checkStatus = CheckStatus.CheckExists;
            else
            {
                // With no existing rows, the status is chosen in this order: no rows gives
                // CheckNoData, and no invalid rows gives CheckValid. Otherwise the count of
                // remaining rows decides; for example, 10 total with 3 invalid leaves 7, giving
                // CheckPartValid, while 10 total with 10 invalid gives CheckInvalid. An
                // invalidCount larger than totalCount also falls through to CheckInvalid.
                if (totalCount == 0)
                    checkStatus = CheckStatus.CheckNoData;
                else
                    if (invalidCount == 0)
                        checkStatus = CheckStatus.CheckValid;
                    else
                        if (totalCount - invalidCount > 0)
                            checkStatus = CheckStatus.CheckPartValid;
                        else
                            checkStatus = CheckStatus.CheckInvalid;
            }
        }

        /// <summary>
        /// 将检查状态恢复为未检查
        /// </summary>
        public static void SetCheckStatusToNoCheck()
        {
            // Clears the last outcome so that code reading checkStatus does not act on a previous
            // check.
            checkStatus = CheckStatus.NoCheck;
        }
        /// <summary>
        /// 显示导入成功有多少条信息
        /// </summary>
        /// <param name="totalItem"></param>
        public static void ShowImportSuccessMsg(int totalItem)
        {
            // 把 checkStatus 恢复到默认值
            checkStatus = CheckStatus.NoCheck;
            // The status is reset before the dialog opens, so the finished import no longer counts
            // as checked; totalItem is passed to MessageDialog.Show as the argument of the
            // numbered message.
            MessageDialog.Show(1070418, totalItem);
        }
        /// <summary>
        /// 显示检查Excel数据的結果
        /// </summary>
        /// <param name="excelData">导入Excel表格数据</param>
        /// <param name="selectSheetName">选择的Sheet名称</param>
        public static void ShowCheckMsg(ExcelData excelData, string selectSheetName)
        {
            // These two early returns show nothing and leave checkStatus at whatever value it had
            // before.
            if (excelData == null)
                return;
            if (excelData.DataSetForGrid == null)
                return;
            // selectSheetName must name a table in DataSetForGrid. An empty sheet shows the
            // no-data message and returns before SetCheckStatus, so checkStatus is not updated in
            // that case either.
            if (excelData.DataSetForGrid.Tables[selectSheetName].Rows.Count == 0)
            {
                ShowCheckNoData();
                return;
            }

            // Each of the three lookups below ends the check silently if it returns null, without
            // a dialog and without changing checkStatus.
            DataTable repeatTable = excelData.GetZZHMRepeatRow(selectSheetName);
            if (repeatTable == null)
                return;

            DataTable repeatGRCZFWTable = excelData.GetT05003GRCZFWRepeatRow(selectSheetName);
            if (repeatGRCZFWTable == null)
                return;

            DataTable invalidRowTable = excelData.GetInvalidData(selectSheetName);
            if (invalidRowTable == null)
                return;
            // This first merge covers only the duplicate and invalid rows. It is stored in the
            // static invalidRowNumber and handed to the existence lookup on the next line. Table
            // order does not matter, because GetInvalidRowNumber sorts the numbers.
            DataTable[] tmpArray = new DataTable[] { repeatGRCZFWTable, repeatTable, invalidRowTable };
            invalidRowNumber = GetInvalidRowNumber(tmpArray);

            // m_PTGrid must already be set; the first table of its data set stands for the rows
            // currently in the grid.
            DataTable dataExistsInDbOrGrid = excelData.GetDataExistsInDBOrGrid(selectSheetName, invalidRowNumber, m_PTGrid.GridDataSet.Tables[0]);
            if (dataExistsInDbOrGrid == null)
                return;
            // Removes the zero-amount existence reasons before counting. Rows with only those
            // reasons therefore count neither as existing nor as invalid, and a sheet whose only
            // problems are of this kind is classified as CheckValid.
            DataTable tableExistDisplay = GetExistTableForDisplay(dataExistsInDbOrGrid);
            tmpArray = new DataTable[] { repeatGRCZFWTable, repeatTable, invalidRowTable, tableExistDisplay };
            // This second merge adds the existing rows, and a row that fails several checks is
            // counted once: invalid rows {3,5}, duplicate rows {5} and existing rows {7} give
            // {3,5,7}, a count of 3.
            System.Collections.ArrayList tempInvalidRowNumber = GetInvalidRowNumber(tmpArray);

            UpdateProgress.SetMessage("检查完毕，正在处理显示结果，请稍等...");
            string msgString = string.Empty;
            // totalCount is the row count of the whole sheet, so the invalid count is measured
            // against every imported row.
            int totalCount = excelData.DataSetForGrid.Tables[selectSheetName].Rows.Count;
            SetCheckStatus(totalCount, tempInvalidRowNumber.Count, tableExistDisplay.Rows.Count);

            // SetCheckStatus never leaves NoCheck, so that status has no case here. All three
            // failing outcomes share the detailed report.
            switch (checkStatus)
            {
                case CheckStatus.CheckNoData:
                    ShowCheckNoData();
                    break;
                case CheckStatus.CheckValid:
                    ShowCheckValid(totalCount);
                    break;
                case CheckStatus.CheckInvalid:
                case CheckStatus.CheckPartValid:
                case CheckStatus.CheckExists:
                    // The table passed as the existence data is the filtered display table, not
                    // the raw lookup result.
                    ShowCheckInvalid(totalCount, tempInvalidRowNumber, repeatGRCZFWTable, repeatTable, invalidRowTable, tableExistDisplay);
                    break;
            }
        }
        /// <summary>
        /// 私有方法，将从DataView中取出序号，以 ，号进行分割，每行最多7个，增加到Msg字符中。
        /// 此方法用于调用方法 ShowCheckMsg 中
        /// </summary>
        /// <param name="dataView">视图</param>
        /// <param name="title">此列数据标题</param>
        /// <param name="Msg">将要添加信息的字符串</param>
        private static void AddMessage(DataView dataView, string title, ref string Msg)
        {
            // ToTable copies only the rows that pass the view's current RowFilter. When none
            // match, Msg is left unchanged and no section heading is added.
            DataTable dataTable = dataView.ToTable();
            if (dataTable.Rows.Count > 0)
            {
                // Each section starts with a blank line and a separator line, followed by the
                // title and an indented line of row numbers.
                Msg += System.Environment.NewLine + System.Environment.NewLine + "------------------------------------------------------" + System.Environment.NewLine;
                Msg += "其中以下数据" + title + "：" + System.Environment.NewLine + "  ";
                int count = 0;
                foreach (DataRow row in dataTable.Rows)
                {
                    // The source table must have a 行号 column. The numbers are separated by a comma
                    // and a tab, and a new indented line starts after every seventh number, so 9
                    // rows print as 7 numbers on the first line and 2 on the second.
                    Msg += Convert.ToString(row["行号"]) + ",\t";
                    count++;
                    if (count == 7)
                    {
                        Msg += System.Environment.NewLine + "  ";
                        count = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 显示没有数据的信息
        /// </summary>
        private static void ShowCheckNoData()
        {
            MessageDialog.Show(1070452);
        }

        /// <summary>
        /// 显示所有数据都有效好的信息
        /// </summary>
        private static void ShowCheckValid(int totalCount)
        {
            // totalCount is passed as the argument of the all-valid message.
            MessageDialog.Show(1070419, totalCount);
        }
        /// <summary>
        /// 显示有无效数据（包括全含有无效数据，或部分无效数据）的所有信息
        /// </summary>
        /// <param name="totalCount">导入数据总数</param>
        /// <param name="tempInvalidRowNumber">无效数据的行号</param>
        /// <param name="repeatGRCZFWTable">个人出租房屋明细项目重复表格数据</param>
        /// <param name="repeatTable">证照号码重复表格数据</param>
        /// <param name="invalidRowTable">无效信息表格数据</param>
        /// <param name="dataExistsInDbOrGrid">已经在表格中或在数据库中已存在行的表格数据</param>
        private static void ShowCheckInvalid(int totalCount, System.Collections.ArrayList tempInvalidRowNumber, DataTable repeatGRCZFWTable, DataTable repeatTable, DataTable invalidRowTable, DataTable dataExistsInDbOrGrid)
        {
            string tempMsg = string.Empty;
            // The header gives the total number of sheet rows and the number of distinct failing
            // rows merged in ShowCheckMsg.
            tempMsg += System.Environment.NewLine + "本次共检查：" + totalCount + " 条数据" + System.Environment.NewLine + System.Environment.NewLine;
            tempMsg += "共有" + tempInvalidRowNumber.Count + "条数据未通过检查，以下是未通过检查的行号：" + System.Environment.NewLine + "  ";
            int count = 0;
            // The merged row numbers use the same layout as AddMessage: a comma and a tab after
            // each number, and a new indented line after every seventh.
            foreach (Object obj in tempInvalidRowNumber)
            {
                tempMsg += obj + ",\t";
                count++;
                if (count == 7)
                {
                    tempMsg += System.Environment.NewLine + "  ";
                    count = 0;
                }
            }

            // Duplicate document numbers are listed one row per line, with row number, document
            // type and document number, so both rows of each duplicate pair can be seen.
            if (repeatTable.Rows.Count > 0)
            {
                tempMsg += System.Environment.NewLine + System.Environment.NewLine + "------------------------------------------------------" + System.Environment.NewLine;
                tempMsg += "其中以下数据证照号码重复：" + System.Environment.NewLine;
                tempMsg += "  行号\t证照类型\t证照号码" + System.Environment.NewLine + "  ";
                foreach (DataRow row in repeatTable.Rows)
                {
                    int num = Convert.ToInt32(row["行号"]);
                    tempMsg += row["行号"] + ",\t" + row["证照类型"] + ", \t" + row["证照号码"] + System.Environment.NewLine + "  ";
                }
            }
            // Duplicate rental-house detail rows use the same three column headings and layout as
            // the duplicate document section above.
            if (repeatGRCZFWTable.Rows.Count > 0)
            {
                tempMsg += System.Environment.NewLine + System.Environment.NewLine + "------------------------------------------------------" + System.Environment.NewLine;
                tempMsg += "其中以下数据明细项目个人出租房屋重复：" + System.Environment.NewLine;
                tempMsg += "  行号\t证照类型\t证照号码" + System.Environment.NewLine + "  ";
                foreach (DataRow row in repeatGRCZFWTable.Rows)
                {
                    int num = Convert.ToInt32(row["行号"]);
                    tempMsg += row["行号"] + ",\t" + row["证照类型"] + ", \t" + row["证照号码"] + System.Environment.NewLine + "  ";
                }
            }
            
            // Setting RowFilter on DefaultView changes the view shared by invalidRowTable itself,
            // and the last filter stays applied after this method returns.
            DataView dataViewInvalidRow = invalidRowTable.DefaultView; 
            if (invalidRowTable.Rows.Count > 0)
            {
                // 按下面顺序统计无效信息
                int iYear = Convert.ToInt32(SysInfo.GSSKSSYear);
                int iMonth = Convert.ToInt32(SysInfo.GSSKSSMonth);
                int iMaxDay = System.DateTime.DaysInMonth(iYear, iMonth);
                int iMaxInDays = System.DateTime.DaysInMonth(iYear, iMonth) - 1;

                // Each filter matches the reason text exactly, and sections appear in the order of
                // these pairs. Rows whose reason is not listed get no section of their own but
                // still appear in the merged row list at the top.
                dataViewInvalidRow.RowFilter = "无效原因='姓名为空'";
                AddMessage(dataViewInvalidRow, "姓名为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='证照类型为空'";
                AddMessage(dataViewInvalidRow, "证照类型为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='证照号码为空'";
                AddMessage(dataViewInvalidRow, "证照号码为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='身份证号无效'";
                AddMessage(dataViewInvalidRow, "身份证号无效", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='适用公式为空'";
                AddMessage(dataViewInvalidRow, "适用公式为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='所得项目为空'";
                AddMessage(dataViewInvalidRow, "所得项目为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='免税项目合计不能大于应发工资'";
                AddMessage(dataViewInvalidRow, "免税项目合计不能大于应发工资", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='分摊月份应为整数'";
                AddMessage(dataViewInvalidRow, "分摊月份应为整数", ref tempMsg);
                // The filter text and the section title differ here; the filter must keep the full
                // reason text, while the title shows a shorter form.
                dataViewInvalidRow.RowFilter = "无效原因='以下数据不能导入,纳税人基础信息中备注选项不为【领取年金】。'";
                AddMessage(dataViewInvalidRow, "纳税人基础信息中备注选项不为【领取年金】", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='纳税人基础信息中不存在该人'";
                AddMessage(dataViewInvalidRow, "纳税人基础信息中不存在该人", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='正常工资薪金收入中不存在该人'";
                AddMessage(dataViewInvalidRow, "正常工资薪金收入中不存在该人", ref tempMsg);


                dataViewInvalidRow.RowFilter = "无效原因='不是外籍人员'";
                AddMessage(dataViewInvalidRow, "不是外籍人员", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='以下数据是非雇员或非中国籍雇员信息，不能导入'";
                AddMessage(dataViewInvalidRow, "是非雇员或非中国籍雇员信息", ref tempMsg);

                dataViewInvalidRow.RowFilter = "无效原因='日期无效'";
                AddMessage(dataViewInvalidRow, "日期无效", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='发表时间不能为空'";
                AddMessage(dataViewInvalidRow, "发表时间不能为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='支付时间不能为空'";
                AddMessage(dataViewInvalidRow, "支付时间不能为空", ref tempMsg);

                // The numeric range is part of the matched text, so it must match the reason text
                // exactly, character for character.
                dataViewInvalidRow.RowFilter = "无效原因='数值类型列中包含非数值数据或数值不在 0-99,999,999.99 之间'";
                AddMessage(dataViewInvalidRow, "数值类型列中包含非数值数据或数值不在 0-99,999,999.99 之间", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='减免税额不能大于应纳税额'";
                // The title adds wording to the stored reason, which reads only 减免税额不能大于应纳税额.
                AddMessage(dataViewInvalidRow, "填写的减免税额不能大于计算出的应纳税额", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='减免税额应为 0'";
                AddMessage(dataViewInvalidRow, "减免税额应为 0", ref tempMsg);
                // These two filters are built from the reporting month's day count, so they match
                // only reasons written with the same numbers, such as 境内天数应为0-28 for a 28-day
                // month.
                dataViewInvalidRow.RowFilter = "无效原因='境内天数应为0-" + iMaxDay + "之间的数字(最多保留一位小数)'";
                AddMessage(dataViewInvalidRow, "境内天数应为0-" + iMaxDay + "之间的数字(最多保留一位小数)", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='境内工作天数应为1-" + iMaxInDays + "之间的整数'";
                AddMessage(dataViewInvalidRow, "境内工作天数应为1-" + iMaxInDays + "之间的整数", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='所属月份应为1-12之间的整数'";
                AddMessage(dataViewInvalidRow, "所属月份应为1-12之间的整数", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='明细项目无效'";
                AddMessage(dataViewInvalidRow, "明细项目无效", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='稿酬额应大于0'";
                AddMessage(dataViewInvalidRow, "稿酬额应大于0", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='正常工资收入明细表中应税合计与全年一次性奖金额之和不为零'";
                AddMessage(dataViewInvalidRow, "正常工资收入明细表中应税合计与全年一次性奖金额之和不为零", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='所得项目不能为空'";
                AddMessage(dataViewInvalidRow, "所得项目不能为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='明细项目不能为空'";
                AddMessage(dataViewInvalidRow, "明细项目不能为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='选择的明细项目无效'";
                AddMessage(dataViewInvalidRow, "选择的明细项目无效", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='明细项目应为空'";
                AddMessage(dataViewInvalidRow, "明细项目应为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='选择的所得项目无效'";
                AddMessage(dataViewInvalidRow, "选择的所得项目无效", ref tempMsg);
                
                dataViewInvalidRow.RowFilter = "无效原因='规定月份数应为1-12之间的整数'";
                AddMessage(dataViewInvalidRow, "规定月份数应为1-12之间的整数", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='企业不允许录入财政已扣额'";
                // The filter and the title are worded differently: the stored reason is
                // 企业不允许录入财政已扣额, and the section is shown as 财政已扣额应为零.
                AddMessage(dataViewInvalidRow, "财政已扣额应为零", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='全年一次性奖金额已经填写'";
                AddMessage(dataViewInvalidRow, "全年一次性奖金额已经填写", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='所属年份为空'";
                AddMessage(dataViewInvalidRow, "所属年份为空", ref tempMsg);
                
                dataViewInvalidRow.RowFilter = "无效原因='是销售费用大包干人员'";
                AddMessage(dataViewInvalidRow, "是销售费用大包干人员", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='不是销售费用大包干人员'";
                AddMessage(dataViewInvalidRow, "不是销售费用大包干人员", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='没有对应的适用公式'";
                AddMessage(dataViewInvalidRow, "没有对应的适用公式", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='实际工作年限应为大于1的整数'";
                AddMessage(dataViewInvalidRow, "实际工作年限应为大于1的整数", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='允许扣除的税费应为0'";
                AddMessage(dataViewInvalidRow, "允许扣除的税费应为0", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='允许扣除的税费不能大于收入额'";
                AddMessage(dataViewInvalidRow, "允许扣除的税费不能大于收入额", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='免征额不能大于社评工资的3倍'";
                AddMessage(dataViewInvalidRow, "免征额不能大于社评工资的3倍", ref tempMsg);







                dataViewInvalidRow.RowFilter = "无效原因='不是外籍雇员'";
                AddMessage(dataViewInvalidRow, "不是外籍雇员", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='外籍正常工资薪金收入明细表中不存在该人'";
                AddMessage(dataViewInvalidRow, "外籍正常工资薪金收入明细表中不存在该人", ref tempMsg);

                dataViewInvalidRow.RowFilter = "无效原因='全年一次性奖金起始年月不能为空'";
                AddMessage(dataViewInvalidRow, "全年一次性奖金起始年月不能为空", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='全年一次性奖金起始年月无效'";
                AddMessage(dataViewInvalidRow, "全年一次性奖金起始年月无效", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='全年奖金期间有在华工作月数应为1-12之间的整数'";
                AddMessage(dataViewInvalidRow, "全年奖金期间有在华工作月数应为1-12之间的整数", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='本年已经填写'";
                AddMessage(dataViewInvalidRow, "本年已经填写", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='起始年月应在申报年月的11个月之前'";
                AddMessage(dataViewInvalidRow, "起始年月应在申报年月的11个月之前", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='不是特殊行业人员'";
                AddMessage(dataViewInvalidRow, "不是特殊行业人员", ref tempMsg);
                dataViewInvalidRow.RowFilter = "无效原因='12个月的数据都已经填写'";
                AddMessage(dataViewInvalidRow, "12个月的数据都已经填写", ref tempMsg);
            }

            // The zero-amount existence reasons were already removed by GetExistTableForDisplay,
            // so only these five reasons can produce sections. The per-period and per-year
            // database matches are both titled 在数据库中已存在 and appear as two separate sections.
            if (dataExistsInDbOrGrid.Rows.Count > 0)
            {
                DataView dataViewDataExists = dataExistsInDbOrGrid.DefaultView;
                dataViewDataExists.RowFilter = "无效原因='该人在当前表格中已存在'";
                AddMessage(dataViewDataExists, "在当前表格中已存在", ref tempMsg);

                dataViewDataExists.RowFilter = "无效原因='该人本期记录已存在'";
                AddMessage(dataViewDataExists, "在数据库中已存在", ref tempMsg);

                dataViewDataExists.RowFilter = "无效原因='该人本年记录已存在'";
                AddMessage(dataViewDataExists, "在数据库中已存在", ref tempMsg);


                dataViewDataExists.RowFilter = "无效原因='该人的个人出租房屋明细项目在当前表格中已存在'";
                AddMessage(dataViewDataExists, "个人出租房屋明细项目在当前表格中已存在", ref tempMsg);

                dataViewDataExists.RowFilter = "无效原因='该人的个人出租房屋明细项目本期记录已存在'";
                AddMessage(dataViewDataExists, "个人出租房屋明细项目本期记录已存在", ref tempMsg);
                // Whenever any displayed existing rows are found, checkStatus ends as CheckExists
                // after the report.
                checkStatus = CheckStatus.CheckExists;
            }

            // ShowDialog is modal, so ShowCheckMsg returns only after the user closes the report.
            ImportDataCheckMsgDlg dr = new ImportDataCheckMsgDlg();
            dr.LblString = "检查结果如下：";
            dr.Text = "检查结果";
            dr.MessageString = tempMsg;
            dr.ShowDialog();
        }
        
        /// <summary>
        /// 从各表格的“行号”列中取出行号，排序并去掉重复后返回
        /// </summary>
        /// <param name="invalidRowTables">含有无效数据的表格数据</param>
        /// <returns>返回排序且不重复的行号列表</returns>
        public static System.Collections.ArrayList GetInvalidRowNumber(params DataTable[] invalidRowTables)
        {
            // Every table must be non-null and have a 行号 column whose values convert to Int32.
            // Because of params, callers may pass an array or the tables one by one.
            System.Collections.ArrayList invalidRow = new System.Collections.ArrayList();
            foreach (DataTable dataTable in invalidRowTables)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    invalidRow.Add(Convert.ToInt32(dataRow["行号"]));
                }
            }
            if (invalidRow.Count > 0)
            {
                // After sorting, duplicates sit next to each other. A value is kept only when it
                // differs from the next one, and the last value is always kept: [5,3,5,7] sorts to
                // [3,5,5,7] and yields [3,5,7].
                invalidRow.Sort();
                System.Collections.ArrayList revisedArray = new System.Collections.ArrayList();
                for (int i = 0; i < invalidRow.Count - 1; i++)
                {
                    if (!invalidRow[i].Equals(invalidRow[i + 1]))
                    {
                        revisedArray.Add(invalidRow[i]);
                    }
                }
                revisedArray.Add(invalidRow[invalidRow.Count - 1]);
                return revisedArray;
            }
            // With no rows in any table, the empty list is returned as it is.
            return invalidRow;
        }

        /// <summary>
        /// 过滤掉“无效原因”为已存在并且应税合计或承包费为0的行，并返回过滤后的数据表
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <returns>返回一个过滤后的数据表</returns>
        private static DataTable GetExistTableForDisplay(DataTable dataTable)
        {
            // The filter is set on the DefaultView of the table passed in, so it stays applied
            // there; ToTable copies the rows that pass it into a new table, which the caller uses
            // from then on.
            DataView dataView = dataTable.DefaultView;
            dataView.RowFilter = "无效原因<>'该人在当前表格中已存在并且应税合计为0' and 无效原因<>'该人本期记录已存在并且应税合计为0' and 无效原因<>'该人在当前表格中已存在并且承包费为0'";

            return dataView.ToTable();
        }
    }
}
