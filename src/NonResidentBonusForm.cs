/*
 * Shows one row of the grid's first table as a detail form for monthly bonus income, lets the user
 * edit a few inputs and writes them back to the shared grid data. The form and the grid share the
 * row index m_RowHandle and the DataRow dr. Each edit is written into dr, the grid recalculates
 * the dependent columns, and InitShowData redisplays them. A one-row copy in dtSave holds the last
 * saved state, so a declined save can put the row back. The isFirst flag mutes the change handlers
 * while controls are filled in code. The Load handler must run before navigating or closing, since
 * it builds dtSave.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;


namespace PeldaLin.IEDP.PTDeclaration
{
	/// <summary>
	/// Description: 无住所个人取得数月奖金收入明细表
	///</summary> 
	public class NonResidentBonusForm : Form
	{
        #region 声明变量和常量
        /// <summary>
        /// The grid that owns the data set; the form reads, recalculates and saves rows only
        /// through it.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Supplies the starting row index, the IsBuBao flag, and the Year and Month used for the
        /// working-day limit.
        /// </summary>
        private readonly FormParams param;
        /// <summary>
        /// Set by the edit handlers and cleared only after a successful save; navigation and
        /// closing ask about saving only while it is true.
        /// </summary>
        bool IsChanged = false;
        /// <summary>
        /// The row being displayed, reassigned on each InitShowData call; UpdateRow and the change
        /// handlers write into it.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Has the grid table's schema and exactly one row, the snapshot used to restore the
        /// current row when the user declines to save.
        /// </summary>
        private DataTable dtSave;
        //是否补报
        private bool isBuBao = false;
        /// <summary>
        /// Set before the controls are filled in code and cleared at the end of InitShowData, so
        /// the edit handlers skip those fills and do not mark the row as changed.
        /// </summary>
        private bool isFirst;  //是不是展示数据，串级关闭

        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblIDCode;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblIDType;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblWorkCode;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblName;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label4;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label5;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label6;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label2;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
        private System.Windows.Forms.Button btnPrevious;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSE;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumberFormatLabel label36;
        private NumberFormatLabel lblSSKCS;
        private NumberFormatLabel label30;
        private NumberFormatLabel lblSL;
        private NumberFormatLabel label28;
        private NumberFormatLabel lblYNSSDE;
        private NumberFormatLabel label26;
        private NumberFormatLabel label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SpinEdit txtGZTS;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label8;
        private DevExpress.XtraEditors.SpinEdit txtYFGZ;
        private NumberFormatLabel label27;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private NumberFormatLabel lblSJYNSE;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private NumberFormatLabel label31;
        private NumberFormatLabel label29;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 当前行的索引
        /// </summary>
        private int m_RowHandle;
        #endregion

        #region 构造函数
		/// <summary>
		/// Only stores the grid, the parameters and the row index; the row itself is first read in
		/// the Load handler.
		/// </summary>
		public NonResidentBonusForm(FormParams fparam, PTBaseGrid grid)
		{
			// Windows 窗体设计器支持所必需的
            m_grid = grid;

            param = fparam;
            m_RowHandle = param.RowHandle;
            m_grid.InitTZExpressEngine(m_RowHandle);

            isBuBao = fparam.IsBuBao;
			InitializeComponent();
		}
		#endregion
        #region 展示数据,界面方法

        /// <summary>
        /// 初始界面数据
        /// </summary>
        private void InitShowData()
        {
            // Re-reads the row by index on every call, so after navigation or recalculation dr
            // always points at the row now shown.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            Declaration.SetRowDataZero(dr);

            SetButtonEnabled();
            // Writes the fixed category text into the row each time the row is shown, before the
            // snapshot in Load is taken.
            dr["F05005060"] = "无住所个人取得数月收入";

            // A database null in a column gives empty text from ToString, so the label is blanked,
            // not left unchanged.
            if (dr["F05005010"] != null)
            {
                lblWorkCode.Text = dr["F05005010"].ToString();
            }
            if (dr["F05005030"] != null)
            {
                lblIDType.Text = dr["F05005030"].ToString();
            }
            if (dr["F05005040"] != null)
            {
                lblIDCode.Text = dr["F05005040"].ToString();
            }
            if (dr["F05005020"] != null)
            {
                lblName.Text = dr["F05005020"].ToString();
            }

            // Dates are shown as yyyy-MM-dd; an empty value clears the editor, which leaves its
            // DateTime at MinValue, and bnOK_Click rejects that value.
            if (dr["F05005070"] != null && dr["F05005070"].ToString().Length > 0)
            {
                DateTime start = DateTime.Parse(dr["F05005070"].ToString());
                dteStart.Text = start.ToString("yyyy-MM-dd");
            }
            else
            {
                dteStart.Text = string.Empty;
            }
            if (dr["F05005080"] != null && dr["F05005080"].ToString().Length > 0)
            {
                DateTime end = DateTime.Parse(dr["F05005080"].ToString());
                dteEnd.Text = end.ToString("yyyy-MM-dd");
            }
            else
            {
                dteEnd.Text = string.Empty;
            }

            if (dr["F05005100"] != null)
            {
                txtYFGZ.Text = dr["F05005100"].ToString();
            }
            if (dr["F05005090"] != null)
            {
                txtGZTS.Text = dr["F05005090"].ToString();
            }
            //应纳所得额
            if (dr["F05005110"] != null)
            {
                lblYNSSDE.Text = dr["F05005110"].ToString();
            }
            //税率
            if (dr["F05005120"] != null)
            {
                // UpdateRow reads this text back with SLConvertStrToDecimal, so the label must
                // keep the format that helper parses.
                this.lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05005120"]));
            }
            //速算扣除数
            if (dr["F05005130"] != null)
            {
                this.lblSSKCS.Text = dr["F05005130"].ToString();
            }
            if (dr["F05005140"] != null)
            {
                lblYNSE.Text = dr["F05005140"].ToString();
            }
            if (dr["F05005150"] != null)
            {
                txtYJSE.Text = dr["F05005150"].ToString();
            }
            if (dr["F05005160"] != null)
            {
                txtYKSE.Text = dr["F05005160"].ToString();
            }
            
            // The row keeps the computed value, but a value below the configured minimum is shown
            // as 0. UpdateRow later parses the label, so saving stores that 0 in the row.
            if (dr["F05005170"] != null)
            {
                lblSJYNSE.Text = dr["F05005170"].ToString();

                //低于最低标准显示0
                if (double.Parse(dr["F05005170"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                    lblSJYNSE.Text = "0";

            }
            // Reopens the change handlers once every control holds the row's values.
            isFirst = false;
        }

        /// <summary>
        /// 显示可用控件
        /// </summary>
        private void SetButtonEnabled()
        {
            //first row
            if (m_RowHandle <= 0)
            {
                // Handle 0 is the first row, so there is nothing before it.
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }

            //last row
            if (m_RowHandle >= m_grid.GridDataSet.Tables[0].Rows.Count - 1)
            {
                // With 5 rows the last handle is 4, and 4 >= 5 - 1 disables Next.
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// 改变行的切换
        /// </summary>
        /// <param name="IsMoveNext">是否移行,true下一行,false上一行</param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            // Unsaved edits are either saved or rolled back from dtSave before the index moves, so
            // the next row's snapshot never holds edits from this row.
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    //保存
                    string message = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (message != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, message);
                        MessageDialog.Show(1070505, message);
                        // Invalid dates cancel the move; the form stays on the current row with
                        // its edits.
                        isFirst = false;
                        return;
                    }
                    UpdateRow();
                    UpdateTable001();
                }  
                else
                {
                    //还原数据
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle],
                        dtSave.Rows[0]);                    
                }
            }//end if (IsChanged)
            
            //切换行
            if (IsMoveNext)
            {               
                // The local index and the grid view's focused row move together, so both keep
                // pointing at the same row.
                m_RowHandle++;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {                
                m_RowHandle--;
                m_grid.grdvPTBase.MovePrev();
            }
            
            //刷新数据
            InitShowData();

            //较正表格In数据和出数据
            Declaration.ReturnSaveRow(dtSave.Rows[0],m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        #endregion

        #region 修改集合行

        /// <summary>
        /// 修改选择的行
        /// </summary>
        private void UpdateRow()
        {		
            // Copies every control into dr. Each numeric control must hold text its Parse call
            // accepts, or the call throws here.
            dr["ModifiedTime"] = DateTime.Now;
			dr["Operator"] = SysInfo.CurrentOperator;

            //所用信息
            dr["F05005070"] = dteStart.DateTime;
            dr["F05005080"] = dteEnd.DateTime;
            dr["F05005100"] = decimal.Parse(txtYFGZ.Text);
            dr["F05005090"] = int.Parse(txtGZTS.Text);
            dr["F05005110"] = decimal.Parse(lblYNSSDE.Text);
            dr["F05005120"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            dr["F05005130"] = decimal.Parse(lblSSKCS.Text);
            dr["F05005140"] = decimal.Parse(lblYNSE.Text);
            dr["F05005150"] = decimal.Parse(txtYJSE.Text);
            dr["F05005160"] = decimal.Parse(txtYKSE.Text);
            dr["F05005170"] = decimal.Parse(lblSJYNSE.Text);
        }

        #endregion

        #region 上一条、下一条
        
        /// <summary>
        /// 上一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(false);
        }

        /// <summary>
        /// 下一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order: tax totals, start date, end date; the first one to fail
            // stops the save.
            if (!checkSJYNSE())
            {
                return;
            }
            if (dteStart.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070503);
                dteStart.Focus();
                return;
            }

            if (dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070504);
                dteEnd.Focus();
                return;
            }

            //添加	
            UpdateRow();
            // UpdateRow has already written the controls into dr. The data is only sent when
            // something was edited or the row is new; otherwise the user gets a no-change message.
            if (this.IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                string message = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (message != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, message);
                    MessageDialog.Show(1070505, message);
                    return;
                }
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070506);
            }						
        }

        /// <summary>
        /// Saves through the grid. On success it clears IsChanged and refreshes the dtSave snapshot
        /// from dr, so a later rollback returns to this saved state. On failure or an exception
        /// IsChanged stays set.
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    this.IsChanged = false;

                    //保存数据
                    Declaration.ReturnSaveRow(dtSave.Rows[0],dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070516);
                }                        
            }
            catch (Exception e1)
            {
                MessageDialog.Show(1070517, e1.Message);
            }
        }


        #endregion

        #region 退出

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 载入数据

        /// <summary>
        /// Builds the snapshot only after InitShowData, so it already holds the category text
        /// written there, and then resets IsChanged.
        /// </summary>
        private void NonResidentBonusForm_Load(object sender, EventArgs e)
        {
            // Keeps the change handlers quiet while the first row is displayed.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            isFirst = true;          
            this.txtGZTS.Properties.MinValue = 0;

            InitShowData();
            //表数据结构
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow drTemp = dtSave.NewRow();
            Declaration.ReturnSaveRow(drTemp,dr);
            dtSave.Rows.Add(drTemp);
            this.IsChanged = false;

            //控制控件
            Declaration.ControlState(this);


        }
        #endregion

        #region 数值内容改变
        /// <summary>
        /// The value goes into dr before TableAutoCalculate, so the recalculation uses the new day
        /// count; InitShowData then shows the derived columns.
        /// </summary>
        private void txtGZTS_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst)
            {
                return;
            }
            dr["F05005090"] = txtGZTS.Value;
            m_grid.TableAutoCalculate(m_RowHandle, "F05005090");
            InitShowData();

            this.IsChanged = true;    
        }

        /// <summary>
        /// Same pattern as the day count: store the bonus text, recalculate from the changed
        /// column, redisplay, mark as changed.
        /// </summary>
        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {

            if (isFirst)
            {
                return;
            }
            dr["F05005100"] = this.txtYFGZ.Text;
            m_grid.TableAutoCalculate(m_RowHandle, "F05005100");
            InitShowData();

            this.IsChanged = true;
        }
        #endregion

        #region 回车键跳转
        /// <summary>
        /// KeyPreview is on, so the form sees every key; Enter is turned into Tab to move focus.
        /// Every key event is marked handled.
        /// </summary>
        private void NonResidentBonusForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            e.Handled = true;
        }
        #endregion

        #region 开始结束日期变动
        /// <summary>
        /// Only marks the form as changed; the date editors are disabled and read-only, so their
        /// values change only in code.
        /// </summary>
        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst) return;

            this.IsChanged = true;
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst) return;

            this.IsChanged = true;
        }
        #endregion

        #region 关闭前的检查
        /// <summary>
        /// 关闭前的检查,是否保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NonResidentBonusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves only if the day count passes checkIsValid. Otherwise, an OK answer to the
            // follow-up dialog clears the day and bonus editors and cancels the close; any other
            // answer lets the form close unsaved. No restores the row from dtSave.
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {                        
                    if (checkIsValid())
                    {
                        UpdateRow();
                        UpdateTable001();
                    }
                    else
                    {
                        if (MessageDialog.Show(1070310) == DialogResult.OK)
                        {
                            this.txtGZTS.Text = string.Empty;
                            this.txtYFGZ.Text = string.Empty;
                            e.Cancel = true;
                            return;
                        }
                    }                    
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle],
                        dtSave.Rows[0]);					
                }
            }
        }
        #endregion

        #region 检查天数是否超过允许的最大天数
        private bool checkIsValid()
        {
            // The limit is the month's last day minus one. Year 2024, Month 2 gives 2024-02-01,
            // then 2024-03-01, then 2024-02-29, so the limit is 28.
            DateTime dt = DateTime.Parse(param.Year + "-" + param.Month + "-01");
            dt = dt.AddMonths(1);
            dt = dt.AddDays(-1);
            decimal workDays = decimal.Parse((dt.Day - 1).ToString());
            if (this.txtGZTS.Value > workDays)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 光标上下标时不能输入
        /// <summary>
        /// Shared by all four spin editors; marking the spin handled keeps the arrow buttons and
        /// wheel from changing their values.
        /// </summary>
        private void txtYFGZ_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGZTS_Leave(object sender, EventArgs e)
        {
            // Same limit as checkIsValid, but here the user gets a warning showing the limit and
            // focus returns to the editor; the value is kept.
            DateTime dt = DateTime.Parse(param.Year + "-" + param.Month + "-01");
            dt = dt.AddMonths(1);
            dt = dt.AddDays(-1);
            decimal workDays = decimal.Parse((dt.Day - 1).ToString());
            if (this.txtGZTS.Value > workDays)
            {
                MessageDialog.Show(1070309,workDays.ToString());
                this.txtGZTS.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Paid tax follows the same store, recalculate, redisplay pattern, so checkSJYNSE compares
        /// the updated totals.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst)
            {
                return;
            }
            dr["F05005150"] = this.txtYJSE.Text;
            m_grid.TableAutoCalculate(m_RowHandle, "F05005150"); 
            InitShowData();

            this.IsChanged = true;
        }

        /// <summary>
        /// Withheld tax works the same way as paid tax, keyed on its own column.
        /// </summary>
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst)
            {
                return;
            }
            dr["F05005160"] = this.txtYKSE.Text;
            m_grid.TableAutoCalculate(m_RowHandle, "F05005160"); 
            InitShowData();

            this.IsChanged = true;
        }

        /// <summary>
        /// Fires when the label text changes; while isFirst is clear, the shown text goes back into
        /// the row and the grid recalculates from that column.
        /// </summary>
        private void lblYNSE_TextChanged(object sender, EventArgs e)
        {
            if (isFirst)
            {
                return;
            }
            dr["F05005140"] = this.lblYNSE.Text;
            m_grid.TableAutoCalculate(m_RowHandle, "F05005140"); 
            InitShowData();

            this.IsChanged = true;
        }
        private bool checkSJYNSE()
        {
            // Fails when paid plus withheld tax exceed the tax due. With 100 due, 60 paid and 50
            // withheld, 100 < 110, so it fails. The result is also recorded in the grid's
            // IsHaveError flag.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                this.m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                this.m_grid.IsHaveError = false;
                return true;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them and attaches the event handlers above. The day editor
        /// accepts whole numbers only, and both date editors are disabled and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIDCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblWorkCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtGZTS = new DevExpress.XtraEditors.SpinEdit();
            this.txtYFGZ = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label27 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.label31 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label29 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 4, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(339, 65);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.ReadOnly = true;
            this.dteEnd.Size = new System.Drawing.Size(100, 21);
            this.dteEnd.TabIndex = 2;
            this.dteEnd.EditValueChanged += new System.EventHandler(this.dteEnd_EditValueChanged);
            // 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2006, 8, 4, 0, 0, 0, 0);
            this.dteStart.Enabled = false;
            this.dteStart.Location = new System.Drawing.Point(114, 65);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.ReadOnly = true;
            this.dteStart.Size = new System.Drawing.Size(100, 21);
            this.dteStart.TabIndex = 1;
            this.dteStart.EditValueChanged += new System.EventHandler(this.dteStart_EditValueChanged);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(258, 271);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(361, 271);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(567, 270);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 7;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(464, 271);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 4;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.lblSJYNSE);
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(12, 163);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(648, 101);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(114, 54);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSE.TabIndex = 68;
            this.lblYNSE.TextChanged += new System.EventHandler(this.lblYNSE_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(50, 54);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(530, 25);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 15);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(458, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(341, 25);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(100, 15);
            this.lblSL.TabIndex = 64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(300, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率：";
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(114, 25);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSSDE.TabIndex = 62;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(26, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblIDCode);
            this.groupBox1.Controls.Add(this.lblIDType);
            this.groupBox1.Controls.Add(this.lblWorkCode);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.dteEnd);
            this.groupBox1.Controls.Add(this.dteStart);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(530, 20);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(341, 21);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(114, 20);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(114, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 15);
            this.lblName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(252, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(26, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(74, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(446, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(252, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(74, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // txtGZTS
            // 
            this.txtGZTS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGZTS.Location = new System.Drawing.Point(127, 128);
            this.txtGZTS.Name = "txtGZTS";
            this.txtGZTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtGZTS.Properties.IsFloatValue = false;
            this.txtGZTS.Properties.Mask.EditMask = "n0";
            this.txtGZTS.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtGZTS.Size = new System.Drawing.Size(100, 21);
            this.txtGZTS.TabIndex = 1;
            this.txtGZTS.EditValueChanged += new System.EventHandler(this.txtGZTS_EditValueChanged);
            this.txtGZTS.Leave += new System.EventHandler(this.txtGZTS_Leave);
            this.txtGZTS.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // txtYFGZ
            // 
            this.txtYFGZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYFGZ.Location = new System.Drawing.Point(352, 128);
            this.txtYFGZ.Name = "txtYFGZ";
            this.txtYFGZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYFGZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYFGZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYFGZ.Properties.Mask.EditMask = "n";
            this.txtYFGZ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYFGZ.Size = new System.Drawing.Size(100, 21);
            this.txtYFGZ.TabIndex = 2;
            this.txtYFGZ.EditValueChanged += new System.EventHandler(this.txtYFGZ_EditValueChanged);
            this.txtYFGZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(14, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "当月境内工作天数：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(229, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "当月取得数月奖金额：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.IsCurrency = true;
            this.label27.Location = new System.Drawing.Point(277, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 73;
            this.label27.Text = "已缴税额：";
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYJSE.Location = new System.Drawing.Point(342, 46);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYJSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYJSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 69;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(342, 78);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblSJYNSE.TabIndex = 74;
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYKSE.Location = new System.Drawing.Point(538, 46);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYKSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYKSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 70;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.IsCurrency = true;
            this.label31.Location = new System.Drawing.Point(253, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 12);
            this.label31.TabIndex = 71;
            this.label31.Text = "实际应纳税额：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(471, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 72;
            this.label29.Text = "已扣税额：";
            // 
            // NonResidentBonusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(672, 315);
            this.Controls.Add(this.txtYFGZ);
            this.Controls.Add(this.txtGZTS);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(761, 370);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(680, 349);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(680, 349);
            this.Name = "NonResidentBonusForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "无住所个人取得数月奖金收入明细表";
            this.Load += new System.EventHandler(this.NonResidentBonusForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NonResidentBonusForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NonResidentBonusForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
