/*
 * Edits one row of the grid's first data table in a dialog. On load the row's fields are shown in
 * labels and spin editors. Edits to the income, month, paid-tax and withheld-tax editors write
 * straight into the row and ask the grid to recalculate the derived columns, and setCalculateData
 * then copies those back onto the display. A one-row snapshot table, dtSave, holds the row as last
 * loaded or saved, so declining to save on navigation or close can copy it back. isFirst must be
 * true while controls are being filled, or the change handlers would write to the row and mark it
 * changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class frmPTQTXYCXSRMX : Form
    {
        /// <summary>
        /// Owner grid whose dataset row is edited here; it also provides the recalculation and the
        /// database update.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        private readonly FormParams param;
        /// <summary>
        /// Set by any user edit and cleared after a successful save or a fresh load; navigation and
        /// closing ask about saving only when it is true.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// The row currently shown, taken from Tables[0] at m_RowHandle and re-fetched on each
        /// navigation.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Has the same schema as the grid table and holds a single row, copied from dr on load,
        /// after each save and after each move.
        /// </summary>
        private DataTable dtSave;//保存改变前数据
        /// <summary>
        /// When true, the next Enter key-up does not move focus; it is reset on every key-up.
        /// </summary>
        private bool isAlert=false;
        private bool isFirst = false;//为了判断在 初始化时不进入firstwork的事件里面

        /// <summary>
        /// Index into Tables[0].Rows; it is kept in step with the grid view's focused row by the
        /// previous and next buttons.
        /// </summary>
        private int m_RowHandle;//当前表格行数外部传入参数的值

        public frmPTQTXYCXSRMX(FormParams fparam, PTBaseGrid grid)
        {
            this.param = fparam;
            this.m_grid = grid;
            this.m_RowHandle = this.param.RowHandle;
            // The grid's calculation engine is set up for this row before any editor exists, so
            // later TableAutoCalculate calls act on it.
            this.m_grid.InitTZExpressEngine(this.m_RowHandle);
            this.InitializeComponent();
            if (m_grid.IsBuBao)
            {
                Declaration.InitBuBaoButton(btnNext, btnPrevious);
             }
          
        }

        /// <summary>
        /// 用于初始化数据
        /// </summary>
        private void InitShowData()//注意初始化时不可造成保存事件
        {
            // Loads values from m_RowHandle, so the caller must update that index before calling
            // this.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            // This call and the description assignment below change the row itself, not only the
            // display.
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();
            dr["F05010050"] = "提前退休一次性收入";

            // 初始化显示基本信息
            if (dr["F05010010"] != null)
                lblWorkCode.Text = dr["F05010010"].ToString();
            if (dr["F05010030"] != null)
                lblIDType.Text = dr["F05010030"].ToString();
            if (dr["F05010040"] != null)
                lblIDCode.Text = dr["F05010040"].ToString();
            if (dr["F05010020"] != null)
                lblName.Text = dr["F05010020"].ToString();
            if (dr["F05010060"] != null && dr["F05010060"].ToString().Length > 0)
            {
                // The stored value is shown without zero padding, for example 2006-08-01 becomes
                // "2006-8-1".
                DateTime startTime = DateTime.Parse(dr["F05010060"].ToString());
                dteStart.Text = startTime.Year + "-" + startTime.Month + "-" + startTime.Day;
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }
            if (dr["F05010070"] != null && dr["F05010070"].ToString().Length > 0)
            {
                DateTime endTime = DateTime.Parse(dr["F05010070"].ToString());
                dteEnd.Text = endTime.Year + "-" + endTime.Month + "-" + endTime.Day;
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }
            if (dr["F05010260"] != null && dr["F05010260"].ToString().Length > 0)
            {
                txtYKSE.Text = dr["F05010260"].ToString();
            }
            // Computed fields are filled last, after the identity and date fields.
            setCalculateData();

            // Filling the editors above can raise their change handlers, so both flags are reset
            // here to leave the row looking unedited.
            IsChanged = false;//数据复原
            isFirst = false;
        }

        //计算区域数据设置
        private void setCalculateData()
        {
            if (dr["F05010080"] != null)
                txtCBJY.Text = dr["F05010080"].ToString();
            // An empty or "0" month count is shown as 1, so "0" in F05010090 displays as 1 and
            // UpdateRow later writes 1 back.
            if (dr["F05010090"] != null && dr["F05010090"].ToString().Trim() != string.Empty && !dr["F05010090"].ToString().Trim().Equals("0"))
                txtMonth.Text = dr["F05010090"].ToString();
            else
                txtMonth.Text = "1";
            if (dr["F05010200"] != null)
                lblYNSSDE.Text = dr["F05010200"].ToString();
           
                if (dr["F05010210"] != null)
                    lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05010210"]));
           
            if (dr["F05010220"] != null)
                lblSSKCS.Text = dr["F05010220"].ToString();
            if (dr["F05010230"] != null)
                lblYNSE.Text = dr["F05010230"].ToString();
            if (dr["F05010170"] != null)
                lblFYKCBZ.Text = dr["F05010170"].ToString();
            if (dr["F05010240"] != null)
                txtYJSE.Text = dr["F05010240"].ToString();
            if (dr["F05010250"] != null)
            {
                this.lblSJYNSE.Text = dr["F05010250"].ToString();
                // Parsing with double.Parse throws if the stored text is not numeric.
                if (double.Parse(dr["F05010250"].ToString()) < CarShipTaxCfg.GetZdbzValue())//如果实际应纳税额小于应纳费低标准之后不显示金额并改为0
                    lblSJYNSE.Text = "0";
            }
        }

        private void IsChange()
        {
            // Marks an edit only outside initialisation, so values loaded by InitShowData are not
            // counted as changes.
            if (!isFirst) IsChanged = true;
        }

        /// <summary>
        /// 设定窗口的按钮状态
        /// </summary>
        private void SetButtonEnabled()
        {
            // Example with 5 rows: index 0 disables Previous, index 4 disables Next, and index 2
            // enables both.
            if (m_RowHandle <= 0)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            if (m_RowHandle >= m_grid.GridDataSet.Tables[0].Rows.Count - 1)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// 用于判断行上一条或下一条动作前是否保存修改后的值
        /// </summary>
        /// <param name="IsMoveNext">如为true则表示是下一条，反之</param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            if (IsChanged)
            {
                // Form values are written into the row before the user is asked, so answering No
                // must restore it from dtSave below.
                UpdateRow();
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    // A positive income with no month count blocks the move and keeps the current
                    // row.
                    if (Declaration.GetConrolValue(txtCBJY) > 0 && String.IsNullOrEmpty(txtMonth.Text))
                    {
                        MessageDialog.Show(1070602);
                        txtMonth.Focus();
                        isFirst = false;
                        return;
                    }
                    UpdateTable001();
                    // IsChanged is still true only if the save failed or threw, and then the move
                    // is abandoned.
                    if (IsChanged)
                    {
                        isFirst = false;
                        return;
                    }
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);//返回改变前的数据               
                }                              
            }
            if (IsMoveNext)
            {
                // The index and the grid view's focus move together so they keep pointing at the
                // same row.
                m_RowHandle++;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle--;
                m_grid.grdvPTBase.MovePrev();
            }
            InitShowData();
            // Takes a fresh snapshot of the row now shown, so a later No answer reverts to this
            // state.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);//将跳转后的行数据复制到dtSave中便于监控数据改动
        }

        /// <summary>
        /// 更新表格当前行的数据
        /// </summary>
        private void UpdateRow()
        {
            // Copies every editable and computed control back into dr; blank controls leave their
            // columns untouched.
            dr["F05010010"] = lblWorkCode.Text;
            dr["F05010030"] = lblIDType.Text;
            dr["F05010040"] = lblIDCode.Text;
            dr["F05010020"] = lblName.Text;
            //采集信息
            dr["ModifiedTime"] = DateTime.Now;//修改时间
            dr["Operator"] = SysInfo.CurrentOperator;//操作员
            if (!string.IsNullOrEmpty(dteStart.Text.Trim()))
                dr["F05010060"] = DateTime.Parse(dteStart.Text);
            if (!string.IsNullOrEmpty(dteEnd.Text.Trim()))
                dr["F05010070"] = DateTime.Parse(dteEnd.Text);
            if (!string.IsNullOrEmpty(txtCBJY.Text.Trim()))
                dr["F05010080"] = txtCBJY.Text;
            if (txtMonth.Text.Length > 0)
                dr["F05010090"] = txtMonth.Text;
            if (!string.IsNullOrEmpty(lblYNSSDE.Text.Trim()))
                dr["F05010200"] = lblYNSSDE.Text;
            if (!string.IsNullOrEmpty(lblSL.Text.Trim()))
                dr["F05010210"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            if (!string.IsNullOrEmpty(lblSSKCS.Text.Trim()))
                dr["F05010220"] = lblSSKCS.Text;
            if (!string.IsNullOrEmpty(lblYNSE.Text.Trim()))
                dr["F05010230"] = lblYNSE.Text;
            if (!string.IsNullOrEmpty(this.txtYJSE.Text.Trim()))
                dr["F05010240"] = txtYJSE.Text;
            if (!string.IsNullOrEmpty(this.txtYKSE.Text.Trim()))
                dr["F05010260"] = txtYKSE.Text;
            if (!string.IsNullOrEmpty(lblSJYNSE.Text.Trim()))
                dr["F05010250"] = lblSJYNSE.Text;
         
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Suppresses the change handlers while the next row is loaded; FoucesRowChanged clears
            // it again on an early return, and InitShowData clears it otherwise.
            isFirst = true;
            this.FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            this.FoucesRowChanged(true);
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            // Refuses to save when the paid plus withheld tax exceeds the tax payable.
            if (!checkSJYNSE())
            {
                return;
            }
            DateTime startTime = dteStart.DateTime;
            // An empty date editor yields DateTime.MinValue, which is treated here as a missing
            // start or end date.
            if (startTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteStart.Focus();
                return;
            }
            else
            {
                DateTime endTime = dteEnd.DateTime;
                if (endTime.Equals(DateTime.MinValue))
                {
                    MessageDialog.Show(1070605);
                    dteEnd.Focus();
                    return;
                }
            }
            UpdateRow();
            // A newly added row is saved even if nothing was edited; an unchanged existing row
            // only gets a notice.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                if (Declaration.GetConrolValue(txtCBJY) > 0 && String.IsNullOrEmpty(txtMonth.Text))
                {
                    MessageDialog.Show(1070602);
                    txtMonth.Focus();
                    return;
                }
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);//提示 明细表中的数据没有改变，不需要保存
            }
        }

        /// <summary>
        /// 提交数据库
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                // UpdateData returning false is logged as a failure; an exception shows a
                // different message and writes no log entry, and in both cases IsChanged stays
                // true.
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);//提示 保存成功
                    this.IsChanged = false;
                    // Re-baselines the snapshot on the saved values, so later reverts do not undo
                    // this save.
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);//保存成功之后将改动的数据传递到dtSave中
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070609);//提示 保存失败
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070610);//提示 保存失败
            }
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// isFirst is raised before InitShowData so the change handlers do nothing while the
        /// controls are filled.
        /// </summary>
        private void frmPBGRYGZMX_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.isFirst = true;
            this.InitShowData();
            // Clone copies only the schema; the current row's values are then copied into the
            // single snapshot row.
            this.dtSave = this.m_grid.GridDataSet.Tables[0].Clone();
            DataRow drSave=dtSave.NewRow();
            Declaration.ReturnSaveRow(drSave,this.dr);
            dtSave.Rows.Add(drSave);          
        }

        private void frmPBGRYGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!isAlert)
                {
                    // Enter acts like Tab and moves focus to the next control.
                    SendKeys.Send("{TAB}");
                }
            }
            isAlert = false;
            e.Handled = true;
        }

        private void txtMonth_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Only a positive month count is processed; zero or less shows a warning and
                // changes nothing in the row.
                if (Declaration.GetConrolValue(txtMonth) > 0)
                {
                    TableInfo table0116 = new TableInfo(TableName.Table0116);
                    // The deduction standard is read from table 0116, written to F05010170 and
                    // recalculated before the month count, so the month recalculation uses the new
                    // standard.
                    lblFYKCBZ.Text = double.Parse(Declaration.GetFYKCBZ(table0116)).ToString();                    
                    dr["F05010170"] = lblFYKCBZ.Text;
                    m_grid.TableAutoCalculate(m_RowHandle, "F05010170");
                    // Caps the count at 12, so entering 15 stores 12.
                    if(txtMonth.Value>12)
                        txtMonth.Value=12;
                    dr["F05010090"] = txtMonth.Value;
                    m_grid.TableAutoCalculate(m_RowHandle, "F05010090");
                    setCalculateData();
                    IsChanged = true;
                }
                else
                {
                    MessageBox.Show("分摊月份数必须大于0！");
                }
            }            
        }

        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            // Date changes only mark the form changed; the dates reach the row when UpdateRow
            // runs.
            IsChanged = true;
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            dteStart_EditValueChanged(sender, e);
        }

        private void frmPQYNJSRMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    // UpdateRow runs only after the user chooses to save, so choosing No restores
                    // the row from the snapshot without first overwriting it.
                    if (Declaration.GetConrolValue(txtCBJY) > 0 && String.IsNullOrEmpty(txtMonth.Text))
                    {
                         MessageDialog.Show(1070602);
                        txtMonth.Focus();
                        // Cancels closing only when the month count is missing; a failed save
                        // still lets the form close.
                        e.Cancel = true;
                        return;
                    }
                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);//返回改变前的数据  
                    
                }               
            }
        }

        private void txtCBJY_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled stops the editor from stepping its value by spin buttons
            // or keys.
            e.Handled = true;
        }

        /// <summary>
        /// Enables or disables the income and month editors together.
        /// </summary>
        private void ControlState(bool state)
        {
            txtCBJY.Enabled =state;
            txtMonth.Enabled = state;
        }

        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)//为了方便监控界面初始化的数据改变
            {
                // Each amount handler writes the raw editor text into its column, recalculates
                // from that column, and then refreshes the computed labels.
                dr["F05010240"] = txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05010240");
                setCalculateData();
                IsChanged = true;
            }
        }
        
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)//为了方便监控界面初始化的数据改变
            {
                dr["F05010260"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05010260");
                setCalculateData();
                IsChanged = true;
            }
        }

        private bool checkSJYNSE()
        {
            // Example: payable 1000, paid 600 and withheld 500 gives 1000 < 1100, so the check
            // fails; payable 1100 passes. The grid's error flag follows the result.
            if (Declaration.GetConrolValue(this.lblYNSE) < Declaration.GetConrolValue(this.txtYJSE) + Declaration.GetConrolValue(this.txtYKSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                m_grid.IsHaveError = false;
                return true;
            }
        }

        private void txtMonth_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)//为了方便监控界面初始化的数据改变
            {
                dr["F05010080"] = txtCBJY.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05010080");
                setCalculateData();
            }
            // IsChange checks isFirst itself, so calling it outside the guard marks a change only
            // after initialisation.
            IsChange();
        }
    }
}
