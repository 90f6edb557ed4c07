/*
 * Asks how a declaration table's data should be loaded and leaves the answer in public fields once
 * the dialog closes. The constructor stores the TableInfo and calls InitData. For T05012, InitData
 * shows the supplementary-month panel. For other tables it picks a default radio from the stored
 * input method, fills the history periods and then applies per-table rules. OK writes m_LoadState
 * (and, for history, m_OldYear and m_OldMonth), while Cancel or the title-bar close writes
 * CancelLoad. The shared clickExit flag tells FormClosed whether the close came from a confirmed
 * OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.BaseClasses;

namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class FrmLoad : Form
    {
        /// <summary>
        /// True means any close counts as a cancel. Only btnOk_Click clears it, and LoadBFGZData
        /// sets it back when validation keeps the dialog open.
        /// </summary>
        bool clickExit = true;
        /// <summary>
        /// The result the caller reads. It is overwritten by SetDefaultRadioValue,
        /// radManual_CheckedChanged, cmbMonth_SelectedIndexChanged and the OK/Cancel handlers, so
        /// its final value depends on the order those run.
        /// </summary>
        public LoadState m_LoadState = LoadState.ManualInputExcels;
        /// <summary>
        /// Filled only when OK is pressed with history chosen, as the text before '年' in the
        /// selected period.
        /// </summary>
        public string m_OldYear = "";   //用于记录所选择的数据源年月
        /// <summary>
        /// Filled only on a history OK, always as two digits, e.g. "3" becomes "03".
        /// </summary>
        public string m_OldMonth = "";  //用于记录所选择的数据源年月
        public TableState LoadTableState; //用于传递是否进行数据装载的标志
        public string m_KJYWRBH = "";//纳税人单王编号
        public TableInfo m_tableinfo;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tiInstance"></param>
        public FrmLoad(TableInfo tiInstance)
        {
            // InitializeComponent must run first, because InitData and the line below it touch the
            // controls.
            InitializeComponent();
            // Stored before InitData, which branches on m_tableinfo.TableName.
            m_tableinfo = tiInstance;
            m_KJYWRBH = SysInfo.CurrentNSRDZDAH.ToString();
            this.Text = tiInstance.GetTableFullName();
            InitData();
            // Re-syncs the history combo with the final radio state, because the T05012 path never
            // calls SetRadioEnableState.
            cmbHistoryMonth.Enabled = radHistory.Checked;  
        }

        /// <summary>
        /// 根据申报月份初始化数据
        /// </summary>
        private void InitData()
        {
            lblMonth.Text = SysInfo.GSSKSSYear + @" 年 " + SysInfo.GSSKSSMonth + @" 月";
            txtYear.Text = SysInfo.GSSKSSYear;
            //如果是补发申报，进入补发月份项，不明细处理
            if (m_tableinfo.TableName == TableName.T05012)
            {
                panel1.Visible = true;
                // Supplementary-wage mode: the radio group stays disabled, and the load state is
                // decided later from the month selection.
                SetCmbBFGZMonthItems();
                groupBox1.Enabled = false;
            }
            else
            {
                panel1.Visible = false;
                // SetCmbHishtoryItems fills cmbHistoryMonth first, so SetRadioEnableState sees the
                // periods and its table rules have the last word on the history choice.
                SetDefaultRadioValue();
                SetCmbHishtoryItems();//初始化历史”申报月份下拉列表
                SetRadioEnableState();
            }
        }

        private void SetCmbBFGZMonthItems()
        {
            // Rebuilds the list as a placeholder at index 0 plus months 1 up to, but not
            // including, the current declaration month. For example, month "05" gives the
            // placeholder, 1, 2, 3, 4; month "01" leaves only the placeholder.
            cmbMonth.Items.Clear();
            cmbMonth.Items.Add(@"请选择");//增加"请先选择"项
            for (int i = 1; i < int.Parse(SysInfo.GSSKSSMonth); i++)
            {
                cmbMonth.Items.Add(i);
            }
            if (cmbMonth.Items.Count > 0)
            {
                // Always true after the placeholder Add. Selecting index 0 raises
                // SelectedIndexChanged, which runs the reset branch of
                // cmbMonth_SelectedIndexChanged.
                cmbMonth.SelectedIndex = 0;
            }
            cmbMonth.Focus();

        }

        /// <summary>
        /// 初始化“申报月份”下拉列表
        ///    “历史”申报月份
        /// </summary>
        private void SetCmbHishtoryItems()
        {
            switch (m_tableinfo.TableName)
            {
                case TableName.MXXSSOURCE:
                case TableName.QYSDS2007MX101:
                case TableName.QYSDS2007MX103:
                case TableName.QYSDS2007MX205:
                case TableName.QYSDS2007MX405:
                case TableName.QYSDS2007MX406:
                case TableName.QYSDS2008A100000:
                case TableName.QYSDS2008A100017:
                    // These tables never offer history, so the period query is skipped and the
                    // combo is left empty.
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    return;
            }

            // A null array and an empty array both end with history disabled and no items.
            PeldaLin.IEDP.GlobalInfo.Date[] dates = SysInfo.GetRecentDeclarationPeriods(m_tableinfo.TableName.ToString());
            if (dates != null)
            {
                if (dates.Length > 0)
                {
                    radHistory.Enabled = true;
                }
                else
                {
                    radHistory.Enabled = false;
                    return;
                }
                for (int i = 0; i < dates.Length; i++)
                {
                    // Items are formatted as year + '年' + month + '月' without padding, e.g.
                    // "2007年3月". btnOk_Click parses exactly this shape.
                    cmbHistoryMonth.Items.Add((dates[i].Year.ToString() + @"年" + dates[i].Month.ToString() + @"月"));
                }
            }
            else
            {
                radHistory.Enabled = false;
            }
            if (cmbHistoryMonth.Items.Count > 0)
            {
                cmbHistoryMonth.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 设置默认的数据来源
        /// </summary>
        private void SetDefaultRadioValue()
        {
            // Unknown or unlisted values fall through to manual input. Checking one radio clears
            // the others, because all three share groupBox1.
            m_LoadState = Net.BizParameters.GetPTDataInputMethod();
            switch (m_LoadState)
            {
                case LoadState.automaticFillInExcels://自动填写
                    radEmployee.Checked = true;
                    break;
                case LoadState.SameMonthHistory://导入历史数据
                    radHistory.Checked = true;
                    break;
                case LoadState.ManualInputExcels://手工录入
                    radManual.Checked = true;
                    break;
                default:
                    radManual.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 设置单选按钮的状态
        /// </summary>
        private void SetRadioEnableState()
        {
            //如果没有历史数据
            if (cmbHistoryMonth.Items.Count == 0)//此时可选的只有员工数据和手工录入
            {
                // This is a baseline from the history list; the table switch below may override
                // it.
                radHistory.Enabled = false;
                cmbHistoryMonth.Enabled = false;
            }
            else
            {
                radHistory.Enabled = true;
                cmbHistoryMonth.Enabled = true;
            }
            switch (m_tableinfo.TableName)
            {
                case TableName.INCOME://所得项目明细表
                    // For INCOME, history is enabled even when no periods were found, and employee
                    // import is forced as the choice.
                    radHistory.Enabled = true;
                    cmbHistoryMonth.Enabled = false;
                    radManual.Enabled = false;
                    radEmployee.Checked = true;
                    break;
                case TableName.MXXSSOURCE://报告期收入项目表
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radManual.Enabled = false;
                    radEmployee.Checked = true;
                    break;
                case TableName.QYSDS2007MX103://职工效益工资、社会保险费情况明细表
                case TableName.QYSDS2007MX104://职工利润留成、年终兑现奖金及工资情况明细表
                case TableName.QYSDS2008A080000://年度纳税情况表
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radEmployee.Enabled = false;
                    radManual.Enabled = true;
                    radManual.Checked = true;
                    break;
                case TableName.QYSDS2007MX101://企业人员基础信息表
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radEmployee.Enabled = true;
                    radManual.Enabled = true;
                    radManual.Checked = true;
                    break;
                case TableName.QYSDS2007MX205://纳税人全投资方名称和地址
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radManual.Enabled = true;
                    radEmployee.Checked = true;
                    if (radEmployee.Checked == false)
                    {
                        radManual.Checked = true;
                    } 
                    break;
                case TableName.QYSDS2007MX405://中国境内关联方情况，仅存在手工录入方式
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radEmployee.Enabled = false;
                    radManual.Enabled = true;
                    radManual.Checked = true;
                    break;
                case TableName.QYSDS2007MX406://中国境内关联方关联业务情况
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radManual.Enabled = true;
                    radEmployee.Checked = false;
                    radManual.Checked = true;
                    break;
                // QYSDS2008A100000 enables the two import radios but chooses none, so the choice
                // made by SetDefaultRadioValue stays.
                case TableName.QYSDS2008A100000:
                    radHistory.Enabled = false;
                    cmbHistoryMonth.Enabled = false;
                    radEmployee.Enabled = true;
                    radManual.Enabled = true;

                    break;
                default:
                    radManual.Enabled = true;
                    radEmployee.Checked = true;
                    if (radEmployee.Checked == false)
                    {
                        radManual.Checked = true;
                    } 
                    break;
            }
            // Runs after every case so the combo is usable only while history is the checked
            // option, whatever a case set above.
            cmbHistoryMonth.Enabled = radHistory.Checked;//如果不是选择“历史”统一设置，则不可选。为了方便分开写
        }



        private void SetCZBFRadioValue()
        {
            // Used once a supplementary month with no existing data is picked. History is never
            // offered there, and employee import becomes the default when nothing is checked.
            radHistory.Enabled = false;
            radEmployee.Enabled = true;
            radManual.Enabled = true;
            if (radEmployee.Checked == false && radManual.Checked == false)
            {
                radEmployee.Checked = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared first so FormClosed does not turn this OK into a cancel.
            clickExit = false;
            if (m_tableinfo.TableName == TableName.T05012)
            {
                LoadBFGZData();
                return;
            }
            // A checked but disabled radio is ignored. When radManual is chosen, neither branch
            // runs and m_LoadState keeps its last value, which radManual_CheckedChanged sets to
            // ManualInputExcels whenever radManual changes.
            if (radEmployee.Checked && radEmployee.Enabled)
            {
                m_LoadState = LoadState.automaticFillInExcels;
            }

            if (radHistory.Checked && radHistory.Enabled)
            {
                m_LoadState = LoadState.SameMonthHistory;
                // Splits the "YYYY年M月" item: for "2007年12月", index is 4, the year is "2007", and
                // Substring(5, 8-4-2) gives "12".
                string str = cmbHistoryMonth.Text;
                int index = str.IndexOf('年');
                m_OldYear = str.Substring(0, index);
                m_OldMonth = (int.Parse(str.Substring(index + 1, str.Length - index - 2))).ToString("00");
            }
            this.Close();
        }


        private void LoadBFGZData()
        {
            // Index 0 is the placeholder. The dialog shows message 1070117 and stays open, with
            // clickExit restored so a later title-bar close still cancels.
            if (cmbMonth.SelectedIndex == 0)
            {
                MessageDialog.Show(1070117, new object[0]);
                clickExit = true;
                return;
            }
            // groupBox1 is hidden only when cmbMonth_SelectedIndexChanged found existing data for
            // the chosen month.
            if (!groupBox1.Visible)
            {
                m_LoadState = LoadState.existFromSourcMonth;
            }
            else
            {
                m_LoadState = LoadState.ManualInputExcels;
            }
            this.Close();
        }

        private void LoadCZBFData()
        {
            if (cmbMonth.SelectedIndex == 0)
            {
                MessageDialog.Show(1070117, new object[0]);
                clickExit = true;
                return;
            }
            if (radEmployee.Checked)
            {
                m_LoadState = LoadState.automaticFillInExcels;
            }
            if (radManual.Checked)
            {
                m_LoadState = LoadState.ManualInputExcels;
            }
            if (!groupBox1.Visible)
            {
                m_LoadState = LoadState.existFromSourcMonth;
            }
            this.Close();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also reached from FrmLoad_FormClosed when the dialog is closed without a confirmed
            // OK.
            m_LoadState = LoadState.CancelLoad;
            this.Close();
        }
        /// <summary>
        /// 选择“历史”单选框时是否将“历史月份”下拉列表框设置为可选状态
        /// 新增“导入历史”
        /// </summary>
        private void radHistory_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck, so the combo follows the radio either way.
            cmbHistoryMonth.Enabled = radHistory.Checked;
        }

        #region "补发工资表"的相关操作
        /// <summary>
        /// 补发、差额补发工资表中选择补发月份，如果没有填报工资表就提供数据装载方式（用以区分已经填过的表）
        /// 如果填了工资表就直接带出数据（说明见方法LoadBFGZData()）
        /// 补发工资费在此处也可增加一个导入历史数据的源头（按规则现在是不需要的）
        /// 2008-1-30注：无论是否填过工资表，都提供数据装载方式选择，直接装载是我后面加进去的
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMonth.SelectedIndex != 0)//改为必须选择月份才能装载
            {
                // The month is stored as two digits, e.g. 3 becomes "03". The year is taken from
                // txtYear, and both are written to SysInfo before GetSpecialBFGZData is called.
                SysInfo.CompensateMonth = int.Parse(cmbMonth.SelectedItem.ToString()).ToString("00");
                SysInfo.CompensateYear = txtYear.Text;
                DataSet tempDataSet = Declaration.GetSpecialBFGZData(m_tableinfo);
                // When rows already exist, the radio choice is hidden and the state becomes
                // existFromSourcMonth, which LoadBFGZData keeps as long as groupBox1 stays hidden.
                if (tempDataSet.Tables[0].Rows.Count > 0)//已经数据表中已经有数据
                {
                    groupBox1.Visible = false;
                    lblMessage.Text = @"您已经填写了" + cmbMonth.SelectedItem.ToString() + "月的" + m_tableinfo.GetTableFullName() + @"，单击确定查看";

                    m_LoadState = LoadState.existFromSourcMonth;
                    btnOk.Enabled = true;
                }
                else//还没填
                {
                    groupBox1.Visible = true;
                    lblMessage.Text = @"";
                    btnOk.Enabled = true;
                    SetCZBFRadioValue();
                }
            }
            else
            {
                // The placeholder row restores the radio group and clears the message.
                groupBox1.Visible = true;
                lblMessage.Text = @"";
                btnOk.Enabled = true;
            }
        }

        #region "普通业务表"中相关操作
        /// <summary>
        /// 选择“手工单选框时，设置LoadState值
        /// </summary>
        private void radManual_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on uncheck as well as check, so any change of radManual resets the state to
            // ManualInputExcels.
            m_LoadState = LoadState.ManualInputExcels;
        }

        #endregion
        #region "各窗体的公共操作"
        private void FrmLoad_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Resets the flag so a close without OK is treated as a cancel.
            clickExit = true;
        }
        /// <summary>
        /// 如果直接点击窗口右上角的关闭按钮而不选择任何数据导入方式则求取消数据导入操作
        /// </summary>
        private void FrmLoad_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (clickExit)
            {
                // Routes a close without a confirmed OK through the cancel path so m_LoadState
                // ends as CancelLoad.
                this.btnCancel_Click(null, null);
            }
        }

        private void txtYear_EditValueChanged(object sender, EventArgs e)
        {
            int year;
            // Text that is not a number is ignored, and the month list is left as it is.
            if (!int.TryParse(txtYear.Text, out year))
            {
                return;
            }
            // Compared with the declaration year, e.g. 2008: 2007 offers all twelve months, 2008
            // offers only the months before the current one, and 2009 shows message 1070205 and
            // keeps the current list.
            if (year < int.Parse(PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSYear))
            {
                cmbMonth.Items.Clear();
                cmbMonth.Items.Add(@"请选择");//增加"请先选择"项
                for (int i = 1; i <= 12; i++)
                {
                    // Months are added as strings here but as ints in SetCmbBFGZMonthItems.
                    // cmbMonth_SelectedIndexChanged parses SelectedItem.ToString(), so both forms
                    // work.
                    cmbMonth.Items.Add(i.ToString());
                }
                if (cmbMonth.Items.Count > 0)
                {
                    cmbMonth.SelectedIndex = 0;
                }
                cmbMonth.Focus();
                // Only this branch stores CompensateYear; cmbMonth_SelectedIndexChanged also sets
                // it when a real month is picked.
                PeldaLin.IEDP.GlobalInfo.SysInfo.CompensateYear = txtYear.Text.Trim();
            }
            else if (year == int.Parse(PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSYear))
            {
                SetCmbBFGZMonthItems();
            }
            else
            {
                MessageDialog.Show(1070205, new object[0]);

            }
        }
        #endregion
        #endregion
    }
}
