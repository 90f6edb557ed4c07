/*
 * Shows and edits one grid row of a foreign employee's annual one-time bonus in a modal dialog,
 * keeping the grid's DataTable row, the form controls and a one-row snapshot in step. Edit
 * handlers write each entered value into the shared row `dr`, ask the grid to recalculate the
 * dependent columns, then reload every computed field from the row. Saving copies the controls
 * back into the row and commits through the grid. Moving to another row, or closing, first offers
 * to save pending changes, or else hands the grid row and the `dtSave` snapshot to
 * `ReturnSaveRow`. `isFirst` blocks the edit handlers while the code itself fills controls.
 */
namespace PeldaLin.IEDP.PTDeclaration
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using PeldaLin.IEDP.BaseClasses;
    using PeldaLin.IEDP.GlobalInfo;
    using PeldaLin.IEDP.MsgService;
    using PeldaLin.IEDP.PTFrameWork;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 外籍人员全年一次性奖金收入明细
    /// </summary>
    public class ForeignAnnualBonusDetailForm : Form
    {
        /// <summary>
        /// Grid that owns the data set. `m_RowHandle` indexes its first table, and the grid
        /// performs recalculation and persistence.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        private readonly FormParams param;
        /// <summary>
        /// Set by every edit handler. Cleared after loading a row and after a successful save. Save
        /// prompts appear only while it is true.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// The row being shown. Handlers write straight into it, so the grid data changes before
        /// any save is confirmed.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Schema clone holding exactly one row: a snapshot of the current row, taken on load,
        /// after each save and after each move.
        /// </summary>
        private DataTable dtSave;
        private bool isAlert;
        /// <summary>
        /// While true, the EditValueChanged and SelectedIndexChanged handlers ignore changes, so
        /// filling controls from the row does not count as user edits or trigger recalculation.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// Index into `Tables[0].Rows`. Navigation changes it together with the grid's focused row
        /// so both point at the same record.
        /// </summary>
        private int m_RowHandle;

        private IContainer components;
        private GroupBox groupBox1;
        private NumberFormatLabel label1;
        private NumberFormatLabel label4;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private DateEdit dteStart;
        private DateEdit dteEnd;
        private NumberFormatLabel lblIDCode;
        private NumberFormatLabel lblIDType;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel lblName;
        private ButtonEdit bEdtJZE;
        private Button btnPrevious;
        private Button btnNext;
        private Button bnCancel;
        private Button bnOK;
        private GroupBox groupBox5;
        private NumberFormatLabel label47;
        private NumberFormatLabel label45;
        private NumberFormatLabel label41;
        private NumberFormatLabel lblQNYCYNSE;
        private NumberFormatLabel lblQNYCSSKCS;
        private NumberFormatLabel lblQNYCSL;
        private NumberFormatLabel lblQNYCYNSSDE;
        private NumberFormatLabel label42;
        private NumberFormatLabel label14;
        private NumberFormatLabel label15;
        private GroupBox groupBox4;
        private SpinEdit txtZHGZYS;
        private SpinEdit txtJJZE;
        private NumberFormatLabel lblGJ;
        private NumberFormatLabel numberFormatLabel1;
        private SpinEdit txtYKSE;
        private SpinEdit txtYJSE;
        private NumberFormatLabel label18;
        private NumberFormatLabel label17;
        private NumberFormatLabel lblSJYNSE;
        private NumberFormatLabel label32;
        private SpinEdit txtDYYNSSDE;
        private NumberFormatLabel numberFormatLabel2;
        private ComboBoxEdit cmbSSNF;
        private NumberFormatLabel numberFormatLabel3;

        public ForeignAnnualBonusDetailForm(FormParams fparam, PTBaseGrid grid)
        {
            param = fparam;
            m_grid = grid; //表格

            // The row index comes from the caller's parameters and is handed to the grid's engine
            // before the controls exist.
            this.m_RowHandle = this.param.RowHandle;
            this.m_grid.InitTZExpressEngine(this.m_RowHandle);

            InitializeComponent();
        }


        private void InitShowData()
        {
            // Later reads and writes in this form go through this cached row.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            Declaration.SetRowDataZero(dr);

            SetButtonEnabled();

            // Written on every display. `IsChanged` is reset at the end, so this assignment never
            // counts as a user edit.
            dr["F05014060"] = "全年一次性奖金收入";
            //基础信息 工号(mach_no)、身份证件类型、身份证件号码、姓名、国家或地区

            if (dr["F05014010"] != null)
            {
                lblWorkCode.Text = dr["F05014010"].ToString();
            }

            if (dr["F05014030"] != null)
            {
                lblIDType.Text = dr["F05014030"].ToString();
            }

            if (dr["F05014040"] != null)
            {
                lblIDCode.Text = dr["F05014040"].ToString();
            }

            if (dr["F05014020"] != null)
            {
                lblName.Text = dr["F05014020"].ToString();
            }

            if (dr["F05014050"] != null)
            {
                lblGJ.Text = dr["F05014050"].ToString();
            }

            // An empty string or missing value clears the editor. Otherwise the stored date is
            // normalised to the first day of its month, written as Year-Month-01 without zero
            // padding.
            if (dr["F05014070"] != null && dr["F05014070"].ToString().Length > 0)
            {
                DateTime beginTime = DateTime.Parse(dr["F05014070"].ToString());
                dteStart.EditValue=beginTime.Year+"-"+beginTime.Month+"-01";
            }
            else
            {
                dteStart.EditValue = System.DBNull.Value;
            }


            if (dr["F05014080"] != null && dr["F05014080"].ToString().Length > 0)
            {
                DateTime endTime = DateTime.Parse(dr["F05014080"].ToString());
                // The end date is pushed to the last day of its month: a stored day-10 value in
                // February becomes 28 or 29, depending on the year.
                this.dteEnd.EditValue = endTime.Year + "-" + endTime.Month + "-" + DateTime.DaysInMonth(endTime.Year, endTime.Month);

            }
            else
            {
                dteEnd.EditValue = System.DBNull.Value;
            }


            // Bonus and tax fields are filled last so the computed labels reflect the row as
            // stored.
            setCalculateData();


            IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// Copies the input and computed columns from `dr` into the controls. It runs on load and
        /// after each recalculation, so labels show whatever `TableAutoCalculate` produced.
        /// </summary>
        private void setCalculateData()
        {
            if (dr["F05014101"] != null)
            {
                cmbSSNF.Text = dr["F05014101"].ToString(); //所属年份 
            }

            if (dr["F05014090"] != null)
            {
                txtZHGZYS.Text = dr["F05014090"].ToString();
            }


            if (dr["F05014100"] != null)
            {
                txtJJZE.Text = dr["F05014100"].ToString();
            }

            if (dr["F05014110"] != null)
            {
                lblQNYCYNSSDE.Text = dr["F05014110"].ToString();
            }

            if (dr["F05014120"] != null)
            {
                // The rate column is decimal and is shown through `SLConvertDecimalToStr`.
                // `UpdateRow` converts it back with `SLConvertStrToDecimal`.
                lblQNYCSL.Text = PeldaLin.IEDP.PTFrameWork.Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05014120"]));
            }

            if (dr["F05014130"] != null)
            {
                lblQNYCSSKCS.Text = dr["F05014130"].ToString();
            }

            if (dr["F05014140"] != null)
            {
                lblQNYCYNSE.Text = dr["F05014140"].ToString();
            }

            if (dr["F05014160"] != null)
            {
                txtDYYNSSDE.Text = dr["F05014160"].ToString();
            }

            if (dr["F05014170"] != null)
            {
                txtYJSE.Text = dr["F05014170"].ToString();
            }

            if (dr["F05014180"] != null)
            {
                txtYKSE.Text = dr["F05014180"].ToString();
            }

            if (dr["F05014190"] != null)
            {
                lblSJYNSE.Text = dr["F05014190"].ToString();
                // The displayed actual tax becomes 0 when the stored amount is below the threshold
                // from `GetZdbzValue`. The row column itself keeps the original value.
                if (double.Parse(dr["F05014190"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    //小于最低缴税标准
                    lblSJYNSE.Text = "0";
                }
                
            }
        }


        /// <summary>
        /// Enables Previous only above index 0, and Next only below the last index. With a single
        /// row both are disabled.
        /// </summary>
        private void SetButtonEnabled()
        {
            if (m_RowHandle <= 0)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            if (m_RowHandle >= (m_grid.GridDataSet.Tables[0].Rows.Count - 1))
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }


        /// <summary>
        /// Leaves the current row and shows its neighbour. A failed tax check aborts the move.
        /// Otherwise the user chooses between saving and the no branch.
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            if (IsChanged)
            {
                if (!checkSJYNSE()) //检查实际应纳税额非负数
                {
                    // Staying on the row lets the user correct the paid and withheld amounts
                    // before anything is saved or discarded.
                    return;
                }

                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    if (dteStart.DateTime.Equals(DateTime.MinValue))
                    {
                        MessageDialog.Show(1070546);
                        dteStart.Focus();
                        return;
                    }

                    DateTime endDateTime = DateTime.MinValue;
                    // `IsRightStartYearMonth` returns false when the start is after the latest
                    // allowed month. That month comes back in `endDateTime` for the message text.
                    if (!IEDP.PTFrameWork.Declaration.IsRightStartYearMonth(dteStart.DateTime, ref endDateTime))
                    {
                        MessageDialog.Show(1070547,
                                           new object[]
                                               {
                                                   "当前申报年月份为" + SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth +
                                                   "月，开始年月份不能超过" + endDateTime.Year + "年" + endDateTime.Month + "月！"
                                               });
                        dteStart.Focus();
                        return;
                    }
                    // Controls are copied into the row before committing. A failed
                    // `UpdateTable001` does not stop the move below.
                    UpdateRow();

                    UpdateTable001();
                }
                else
                {
                    // No branch: `ReturnSaveRow` gets the grid row first and the snapshot second,
                    // the reverse of the order used when taking the snapshot.
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }

            }

            // The local index and the grid's focused row move together. `SetButtonEnabled` keeps
            // the index in range by disabling the buttons at either end.
            if (IsMoveNext)
            {
                m_RowHandle++;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle--;
                m_grid.grdvPTBase.MovePrev();
            }
            this.InitShowData();
            // A new snapshot is taken from the newly shown row, so a later no choice on it works
            // against its own values.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        /// <summary>
        /// Copies control values into `dr`. The operator and modification time are always stamped.
        /// Other columns are written only when their text differs, except the year, which is always
        /// written.
        /// </summary>
        private void UpdateRow()
        {
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;

            //外籍人员个人信息-工资信息更改 工资月份、在华工作月数、工资金额
            if (DateTime.Parse(dr["F05014070"].ToString()) !=(DateTime.Parse(this.dteStart.Text)))
            {
                DateTime beginTime = dteStart.DateTime;
                // The start is stored as the first day of the chosen month, even if the editor
                // shows another day.
                dr["F05014070"] = beginTime.Year + "-" + beginTime.Month + "-01";
            }
            if (DateTime.Parse(dr["F05014080"].ToString()) != (DateTime.Parse(this.dteEnd.Text) ))
            {
                dr["F05014080"] = this.dteEnd.Text;
            }
            if (dr["F05014090"].ToString() !=this.txtZHGZYS.Text)
            {
                dr["F05014090"] = this.txtZHGZYS.Text;
            }
            if (dr["F05014100"].ToString() !=this.txtJJZE.Text)
            {
                dr["F05014100"] = this.txtJJZE.Text;
            }

            dr["F05014101"] = this.cmbSSNF.Text; //所属年份

            if (dr["F05014110"].ToString() !=this.lblQNYCYNSSDE.Text)
            {
                dr["F05014110"] = this.lblQNYCYNSSDE.Text;
            }

            if (dr["F05014120"].ToString() !=this.lblQNYCSL.Text)
            {
                // Converted back from its display string, so the column keeps its decimal form.
                dr["F05014120"] = Declaration.SLConvertStrToDecimal(this.lblQNYCSL.Text);
            }

            if (dr["F05014130"].ToString() !=this.lblQNYCSSKCS.Text)
            {
                dr["F05014130"] = this.lblQNYCSSKCS.Text;
            }

            if (dr["F05014140"].ToString() !=this.lblQNYCYNSE.Text)
            {
                dr["F05014140"] = this.lblQNYCYNSE.Text;
            }

            if (dr["F05014160"].ToString() !=this.txtDYYNSSDE.Text)
            {
                dr["F05014160"] = this.txtDYYNSSDE.Text;
            }

            if (dr["F05014170"].ToString() !=this.txtYJSE.Text)
            {
                dr["F05014170"] = this.txtYJSE.Text;
            }

            if (dr["F05014180"].ToString() !=this.txtYKSE.Text)
            {
                dr["F05014180"] = this.txtYKSE.Text;

            }

            if (dr["F05014190"].ToString() !=this.lblSJYNSE.Text)
            {
                dr["F05014190"] = this.lblSJYNSE.Text;

            }

        }

        /// <summary>
        /// `isFirst` stays true for the whole move, so controls refilled by `InitShowData` do not
        /// raise edits.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(false);
            isFirst = false;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
            isFirst = false;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the current row. It needs a year selection, passing tax and start-date checks, and
        /// either a pending change or a newly added row.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (cmbSSNF.SelectedIndex == -1)
            {
                MessageBox.Show("所属年份没有选择！");
                return;
            }
            if (!checkSJYNSE())//检查实际应纳税额非负数
            {
                return;
            }
            if (dteStart.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070546);
                dteStart.Focus();
                return;
            }
            // Runs before the change test, so the row is stamped and synced even when nothing ends
            // up saved.
            UpdateRow();

            // An added row is saved even without edits, so a new record can be committed as first
            // shown.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                UpdateTable001();

            }
            else
            {
                MessageDialog.Show(1070506);
            }
        }


        /// <summary>
        /// Commits through `m_grid.UpdateData`. On success it clears `IsChanged` and retakes the
        /// snapshot. On failure `IsChanged` stays true, so closing or moving prompts again. An
        /// exception only shows its message and leaves `IsChanged` as it was.
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    IsChanged = false;

                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IsChanged = true;
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070508);
                }

            }
            catch (Exception ex)
            {
                MessageDialog.Show(1070509, new object[] { ex.Message });
            }
        }

        /// <summary>
        /// `InitShowData` must run first so `dr` is set before the snapshot copies it. The snapshot
        /// row is built from a schema clone, so it matches the grid table's columns.
        /// </summary>
        private void frmPWJRYQNYCXJJSRMX_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            isFirst = true;
            InitShowData();

            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow addRow = dtSave.NewRow();
            PTFrameWork.Declaration.ReturnSaveRow(addRow, dr);
            dtSave.Rows.Add(addRow);

            PTFrameWork.Declaration.ControlState(this);
        }


        /// <summary>
        /// Turns Enter into Tab so Enter steps through the fields. `KeyPreview` lets the form see
        /// keys first. `isAlert` skips one Enter and is reset after every key.
        /// </summary>
        private void frmPZCGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        #region //对各字段的赋值

        /// <summary>
        /// Snaps the start to the first of its month and sets the end to the last day eleven months
        /// later. For example, a start in March of year Y gives an end on the last day of February
        /// in Y+1. A start that is too late is replaced by the first day of the latest allowed
        /// month.
        /// </summary>
        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                DateTime dteStartTime = dteStart.DateTime;

                if (dteStartTime == DateTime.MinValue)
                {
                    return;
                }
                DateTime endDateTime = DateTime.MinValue;
                if (IEDP.PTFrameWork.Declaration.IsRightStartYearMonth(dteStartTime, ref endDateTime))
                {
                    if (dteStartTime.Day != 1)
                    {
                        // Assigning here raises this handler again with day 1. Both passes compute
                        // the same end month, because only the day changed.
                        dteStart.DateTime = DateTime.Parse(dteStartTime.Year + "-" + dteStartTime.Month + "-01");
                    }
                    
                    DateTime endTime = dteStartTime.AddMonths(11);
                    dteEnd.Text = endTime.Year + "-" + endTime.Month + "-" + DateTime.DaysInMonth(endTime.Year, endTime.Month);                    
                    
                    IsChanged = true;
                }
                else
                {
                    MessageDialog.Show(1070547,
                                       new object[]
                                           {
                                               "当前申报年月份为" + SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth +
                                               "月，开始年月份不能超过" + endDateTime.Year + "年" + endDateTime.Month + "月！"
                                           });
                    // This assignment raises the handler again, and the corrected month then
                    // passes the check.
                    dteStart.DateTime = DateTime.Parse(endDateTime.Year + "-" + endDateTime.Month + "-01");
                }
            }
        }

        /// <summary>
        /// The close is cancelled only when a confirmed save fails validation, so the dialog still
        /// closes after a declined or failed save.
        /// </summary>
        private void frmPZCGZMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    if (!checkSJYNSE())
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (dteStart.DateTime.Equals(DateTime.MinValue))
                    {
                        MessageDialog.Show(1070546);
                        dteStart.Focus();
                        e.Cancel = true;
                        return;
                    }
                    UpdateRow();

                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        /// <summary>
        /// Attached to the spin editors so arrow and wheel spinning does nothing. Amounts change
        /// only by typing.
        /// </summary>
        private void txtGZBNYF_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 在华工作月数
        /// </summary>
        private void txtZHGZYS_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Months in China are capped at 12. Entering 15 stores 12 before recalculation.
                if (txtZHGZYS.Value > 12)
                {
                    txtZHGZYS.Value = 12;
                }
                dr["F05014090"] = txtZHGZYS.Value;

                // The grid recomputes dependent columns from this input. `setCalculateData` then
                // shows the results.
                m_grid.TableAutoCalculate(m_RowHandle, "F05014090");

                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// 奖金金额
        /// </summary>
        private void txtJJZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05014100"] = txtJJZE.Value;

                m_grid.TableAutoCalculate(m_RowHandle, "F05014100");

                setCalculateData();
                IsChanged = true;
            }
        }


        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05014170"] = txtYJSE.Value;

                m_grid.TableAutoCalculate(m_RowHandle, "F05014170");

                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05014180"] = txtYKSE.Value;

                m_grid.TableAutoCalculate(m_RowHandle, "F05014180");

                setCalculateData();
                IsChanged = true;
            }
        }

        #endregion //对各字段的赋值

        /// <summary>
        /// Fails when the tax due is less than paid plus withheld. For example, 1000 due against
        /// 600 + 500 = 1100 fails. The result is also recorded in `m_grid.IsHaveError`.
        /// </summary>
        private bool checkSJYNSE()
        {
            if (Declaration.GetConrolValue(lblQNYCYNSE) < (Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE)))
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

        /// <summary>
        /// The year feeds recalculation like the numeric inputs. `bnOK_Click` rejects a save while
        /// no year is selected.
        /// </summary>
        private void cmbSSNF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05014101"] = this.cmbSSNF .Text;  //所属年份

                m_grid.TableAutoCalculate(m_RowHandle, "F05014101");

                setCalculateData();
                IsChanged = true;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both date editors are disabled, and the end date is read-only. The
        /// year list is fixed, and typing in it is blocked. The spin-blocking handler is attached
        /// to the bonus, paid-tax, withheld-tax and monthly-taxable editors, but not to the months
        /// editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblIDCode = new NumberFormatLabel();
            this.lblIDType = new NumberFormatLabel();
            this.lblWorkCode = new NumberFormatLabel();
            this.lblGJ = new NumberFormatLabel();
            this.lblName = new NumberFormatLabel();
            this.dteEnd = new DateEdit();
            this.dteStart = new DateEdit();
            this.label4 = new NumberFormatLabel();
            this.label5 = new NumberFormatLabel();
            this.numberFormatLabel1 = new NumberFormatLabel();
            this.label6 = new NumberFormatLabel();
            this.label3 = new NumberFormatLabel();
            this.label2 = new NumberFormatLabel();
            this.label1 = new NumberFormatLabel();
            this.bEdtJZE = new ButtonEdit();
            this.btnPrevious = new Button();
            this.btnNext = new Button();
            this.bnCancel = new Button();
            this.bnOK = new Button();
            this.groupBox5 = new GroupBox();
            this.txtYKSE = new SpinEdit();
            this.txtYJSE = new SpinEdit();
            this.label18 = new NumberFormatLabel();
            this.label17 = new NumberFormatLabel();
            this.label47 = new NumberFormatLabel();
            this.label45 = new NumberFormatLabel();
            this.label41 = new NumberFormatLabel();
            this.label42 = new NumberFormatLabel();
            this.lblQNYCYNSE = new NumberFormatLabel();
            this.lblQNYCSSKCS = new NumberFormatLabel();
            this.lblQNYCSL = new NumberFormatLabel();
            this.lblQNYCYNSSDE = new NumberFormatLabel();
            this.label14 = new NumberFormatLabel();
            this.label15 = new NumberFormatLabel();
            this.groupBox4 = new GroupBox();
            this.cmbSSNF = new ComboBoxEdit();
            this.numberFormatLabel3 = new NumberFormatLabel();
            this.txtDYYNSSDE = new SpinEdit();
            this.numberFormatLabel2 = new NumberFormatLabel();
            this.txtJJZE = new SpinEdit();
            this.txtZHGZYS = new SpinEdit();
            this.lblSJYNSE = new NumberFormatLabel();
            this.label32 = new NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((ISupportInitialize)(this.bEdtJZE.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.cmbSSNF.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDYYNSSDE.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtJJZE.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtZHGZYS.Properties)).BeginInit();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.lblIDCode);
            this.groupBox1.Controls.Add(this.lblIDType);
            this.groupBox1.Controls.Add(this.lblWorkCode);
            this.groupBox1.Controls.Add(this.lblGJ);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.dteEnd);
            this.groupBox1.Controls.Add(this.dteStart);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numberFormatLabel1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(728, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";

            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new Point(609, 14);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new Size(115, 12);
            this.lblIDCode.TabIndex = 6;

            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new Point(376, 14);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new Size(100, 12);
            this.lblIDType.TabIndex = 4;

            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new Point(115, 16);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new Size(100, 12);
            this.lblWorkCode.TabIndex = 2;

            this.lblGJ.IsCurrency = false;
            this.lblGJ.Location = new Point(374, 83);
            this.lblGJ.Name = "lblGJ";
            this.lblGJ.Size = new Size(100, 12);
            this.lblGJ.TabIndex = 8;

            this.lblName.IsCurrency = false;
            this.lblName.Location = new Point(115, 41);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(100, 12);
            this.lblName.TabIndex = 8;

            this.dteEnd.EditValue = new DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new Point(607, 36);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.AllowNullInput = DefaultBoolean.False;
            this.dteEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dteEnd.Properties.ReadOnly = true;
            this.dteEnd.Size = new Size(100, 21);
            this.dteEnd.TabIndex = 1;

            this.dteStart.EditValue = new DateTime(2006, 8, 1, 0, 0, 0, 0);
            this.dteStart.Enabled = false;
            this.dteStart.Location = new Point(375, 36);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.AllowNullInput = DefaultBoolean.False;
            this.dteStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dteStart.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.dteStart.Size = new Size(99, 21);
            this.dteStart.TabIndex = 0;
            this.dteStart.EditValueChanged += new EventHandler(this.dteStart_EditValueChanged);

            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new Point(518, 41);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得截止日期：";

            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new Point(284, 41);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";

            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new Point(294, 83);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new Size(77, 12);
            this.numberFormatLabel1.TabIndex = 7;
            this.numberFormatLabel1.Text = "国家或地区：";

            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new Point(73, 41);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";

            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new Point(518, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";

            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new Point(284, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";

            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new Point(73, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";

            this.bEdtJZE.Location = new Point(0, 0);
            this.bEdtJZE.Name = "bEdtJZE";
            this.bEdtJZE.Size = new Size(75, 21);
            this.bEdtJZE.TabIndex = 0;

            this.btnPrevious.Location = new Point(332, 337);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);

            this.btnNext.Location = new Point(435, 337);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);

            this.bnCancel.Location = new Point(641, 337);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new Size(80, 25);
            this.bnCancel.TabIndex = 8;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new EventHandler(this.bnCancel_Click);

            this.bnOK.Location = new Point(538, 337);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new Size(80, 25);
            this.bnOK.TabIndex = 5;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new EventHandler(this.bnOK_Click);

            this.groupBox5.Controls.Add(this.txtYKSE);
            this.groupBox5.Controls.Add(this.txtYJSE);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.lblQNYCYNSE);
            this.groupBox5.Controls.Add(this.lblQNYCSSKCS);
            this.groupBox5.Controls.Add(this.lblQNYCSL);
            this.groupBox5.Controls.Add(this.lblQNYCYNSSDE);
            this.groupBox5.Location = new Point(12, 244);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(728, 77);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "应税信息";

            this.txtYKSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYKSE.Location = new Point(610, 47);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYKSE.Size = new Size(100, 21);
            this.txtYKSE.TabIndex = 63;
            this.txtYKSE.EditValueChanged += new EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new SpinEventHandler(this.txtGZBNYF_Spin);

            this.txtYJSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYJSE.Location = new Point(364, 43);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYJSE.Size = new Size(100, 21);
            this.txtYJSE.TabIndex = 62;
            this.txtYJSE.EditValueChanged += new EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new SpinEventHandler(this.txtGZBNYF_Spin);

            this.label18.AutoSize = true;
            this.label18.IsCurrency = true;
            this.label18.Location = new Point(298, 47);
            this.label18.Name = "label18";
            this.label18.Size = new Size(65, 12);
            this.label18.TabIndex = 61;
            this.label18.Text = "已缴税额：";

            this.label17.AutoSize = true;
            this.label17.IsCurrency = true;
            this.label17.Location = new Point(544, 51);
            this.label17.Name = "label17";
            this.label17.Size = new Size(65, 12);
            this.label17.TabIndex = 60;
            this.label17.Text = "已扣税额：";

            this.label47.AutoSize = true;
            this.label47.IsCurrency = true;
            this.label47.Location = new Point(48, 52);
            this.label47.Name = "label47";
            this.label47.Size = new Size(65, 12);
            this.label47.TabIndex = 31;
            this.label47.Text = "应纳税额：";

            this.label45.AutoSize = true;
            this.label45.IsCurrency = true;
            this.label45.Location = new Point(525, 20);
            this.label45.Name = "label45";
            this.label45.Size = new Size(77, 12);
            this.label45.TabIndex = 31;
            this.label45.Text = "速算扣除数：";

            this.label41.AutoSize = true;
            this.label41.IsCurrency = true;
            this.label41.Location = new Point(302, 20);
            this.label41.Name = "label41";
            this.label41.Size = new Size(65, 12);
            this.label41.TabIndex = 31;
            this.label41.Text = "适用税率：";

            this.label42.AutoSize = true;
            this.label42.IsCurrency = true;
            this.label42.Location = new Point(12, 20);
            this.label42.Name = "label42";
            this.label42.Size = new Size(101, 12);
            this.label42.TabIndex = 31;
            this.label42.Text = "在华应税奖金额：";

            this.lblQNYCYNSE.IsCurrency = true;
            this.lblQNYCYNSE.Location = new Point(115, 52);
            this.lblQNYCYNSE.Name = "lblQNYCYNSE";
            this.lblQNYCYNSE.RightToLeft = RightToLeft.Yes;
            this.lblQNYCYNSE.Size = new Size(100, 12);
            this.lblQNYCYNSE.TabIndex = 46;

            this.lblQNYCSSKCS.IsCurrency = true;
            this.lblQNYCSSKCS.Location = new Point(609, 20);
            this.lblQNYCSSKCS.Name = "lblQNYCSSKCS";
            this.lblQNYCSSKCS.RightToLeft = RightToLeft.Yes;
            this.lblQNYCSSKCS.Size = new Size(100, 12);
            this.lblQNYCSSKCS.TabIndex = 46;

            this.lblQNYCSL.IsCurrency = true;
            this.lblQNYCSL.Location = new Point(376, 20);
            this.lblQNYCSL.Name = "lblQNYCSL";
            this.lblQNYCSL.RightToLeft = RightToLeft.Yes;
            this.lblQNYCSL.Size = new Size(100, 12);
            this.lblQNYCSL.TabIndex = 46;

            this.lblQNYCYNSSDE.IsCurrency = true;
            this.lblQNYCYNSSDE.Location = new Point(115, 20);
            this.lblQNYCYNSSDE.Name = "lblQNYCYNSSDE";
            this.lblQNYCYNSSDE.RightToLeft = RightToLeft.Yes;
            this.lblQNYCYNSSDE.Size = new Size(100, 12);
            this.lblQNYCYNSSDE.TabIndex = 46;

            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new Point(247, 56);
            this.label14.Name = "label14";
            this.label14.Size = new Size(173, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "全年奖金期间有在华工作月数：";

            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new Point(12, 22);
            this.label15.Name = "label15";
            this.label15.Size = new Size(125, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "全年一次性奖金总额：";

            this.groupBox4.Controls.Add(this.cmbSSNF);
            this.groupBox4.Controls.Add(this.numberFormatLabel3);
            this.groupBox4.Controls.Add(this.txtDYYNSSDE);
            this.groupBox4.Controls.Add(this.numberFormatLabel2);
            this.groupBox4.Controls.Add(this.txtJJZE);
            this.groupBox4.Controls.Add(this.txtZHGZYS);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new Point(12, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(728, 80);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "奖金信息";

            this.cmbSSNF.Location = new Point(606, 19);
            this.cmbSSNF.Name = "cmbSSNF";
            this.cmbSSNF.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbSSNF.Properties.Items.AddRange(new object[] {
                "2020",
                "2019",
                "2018",
                "2017",
                "2016",
                "2015",
                "2014",
                "2013",
                "2012",
                "2011",
                "2010",
                "2009"});
            this.cmbSSNF.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbSSNF.Size = new Size(100, 21);
            this.cmbSSNF.TabIndex = 64;
            this.cmbSSNF.SelectedIndexChanged += new EventHandler(this.cmbSSNF_SelectedIndexChanged);

            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new Point(535, 24);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.Size = new Size(65, 12);
            this.numberFormatLabel3.TabIndex = 63;
            this.numberFormatLabel3.Text = "所属年份：";

            this.txtDYYNSSDE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDYYNSSDE.Enabled = false;
            this.txtDYYNSSDE.Location = new Point(402, 16);
            this.txtDYYNSSDE.Name = "txtDYYNSSDE";
            this.txtDYYNSSDE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)});
            this.txtDYYNSSDE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDYYNSSDE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtDYYNSSDE.Properties.Mask.EditMask = "n";
            this.txtDYYNSSDE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtDYYNSSDE.Size = new Size(100, 21);
            this.txtDYYNSSDE.TabIndex = 53;
            this.txtDYYNSSDE.Spin += new SpinEventHandler(this.txtGZBNYF_Spin);

            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new Point(288, 20);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new Size(113, 12);
            this.numberFormatLabel2.TabIndex = 52;
            this.numberFormatLabel2.Text = "当月应纳税所得额：";

            this.txtJJZE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtJJZE.Location = new Point(139, 16);
            this.txtJJZE.Name = "txtJJZE";
            this.txtJJZE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)});
            this.txtJJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJJZE.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.txtJJZE.Properties.Mask.EditMask = "n";
            this.txtJJZE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtJJZE.Size = new Size(100, 21);
            this.txtJJZE.TabIndex = 1;
            this.txtJJZE.EditValueChanged += new EventHandler(this.txtJJZE_EditValueChanged);
            this.txtJJZE.Spin += new SpinEventHandler(this.txtGZBNYF_Spin);

            this.txtZHGZYS.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZHGZYS.Location = new Point(423, 51);
            this.txtZHGZYS.Name = "txtZHGZYS";
            this.txtZHGZYS.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)});
            this.txtZHGZYS.Properties.Mask.EditMask = "n0";
            this.txtZHGZYS.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtZHGZYS.Size = new Size(100, 21);
            this.txtZHGZYS.TabIndex = 0;
            this.txtZHGZYS.EditValueChanged += new EventHandler(this.txtZHGZYS_EditValueChanged);

            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new Point(131, 343);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = RightToLeft.Yes;
            this.lblSJYNSE.Size = new Size(98, 12);
            this.lblSJYNSE.TabIndex = 74;

            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new Point(36, 343);
            this.label32.Name = "label32";
            this.label32.Size = new Size(89, 12);
            this.label32.TabIndex = 73;
            this.label32.Text = "实际应纳税额：";

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(752, 374);
            this.Controls.Add(this.lblSJYNSE);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPWJRYQNYCXJJSRMX";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "外籍人员全年一次性奖金收入明细";
            this.Load += new EventHandler(this.frmPWJRYQNYCXJJSRMX_Load);
            this.KeyUp += new KeyEventHandler(this.frmPZCGZMX_KeyUp);
            this.FormClosing += new FormClosingEventHandler(this.frmPZCGZMX_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((ISupportInitialize)(this.bEdtJZE.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.cmbSSNF.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDYYNSSDE.Properties)).EndInit();
            ((ISupportInitialize)(this.txtJJZE.Properties)).EndInit();
            ((ISupportInitialize)(this.txtZHGZYS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
