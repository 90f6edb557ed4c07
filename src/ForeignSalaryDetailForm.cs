/*
 * Edits one row of the grid's first table as a modal dialog: salary, exemptions, donations, tax
 * figures and the chosen formula, for a foreign staff member. The constructor loads the row at
 * param.RowHandle into the controls through InitShowData, which also caches that row in dr. Each
 * edit handler writes its control into dr, calls TableAutoCalculate for that column, and then
 * reloads every control from the recalculated row. IsFirstLoad mutes those handlers while controls
 * are being filled. Saving copies the controls back with UpdateRow and calls m_grid.UpdateData.
 * dtSave keeps a one-row snapshot that goes back into the grid row when the user declines to save
 * on navigation or close.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.Net;
using PeldaLin.IEDP.PTFrameWork;
namespace PeldaLin.IEDP.PTDeclaration
{
    public class ForeignSalaryDetailForm : System.Windows.Forms.Form
    {
        #region 变量定义

        /// <summary>
        /// Grid that owns the edited DataSet; the form reads and writes
        /// m_grid.GridDataSet.Tables[0] directly and relies on its recalculation and persistence
        /// calls.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Shared with the dialogs this form opens; InitShowData stores CID and NSRID into it, and
        /// CalculateFormula sets its Formula before opening the formula dialog.
        /// </summary>
        private readonly FormParams param;
        private long CID;
        /// <summary>
        /// Set by any accepted edit and cleared after each reload or successful save; it decides
        /// whether navigation and closing ask to save.
        /// </summary>
        private System.Boolean IsChanged;
        private bool b_IsExcelIport; //是否从excel导入模式
        /// <summary>
        /// Formula result that UpdateRow writes to F05002200; it is filled from the row in
        /// InitShowData or from the second value returned by the formula dialog.
        /// </summary>
        private double dDefaultValue;
        /// <summary>
        /// Current row of Tables[0], reassigned on every InitShowData call; handlers and UpdateRow
        /// write into it in place.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Clone of the table schema holding one row, used as a snapshot of the current row's
        /// values; see the Load handler.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// Set when the deduction check rejects a value, so that the Enter key which closes that
        /// message does not also move focus.
        /// </summary>
        private bool isAlert;
        /// <summary>
        /// Index into Tables[0].Rows; it must stay in step with the grid view's focused row, which
        /// FoucesRowChanged moves alongside it.
        /// </summary>
        private int m_RowHandle = 0; //当前行
        /// <summary>
        /// While true, every EditValueChanged and SelectedIndexChanged handler ignores events, so
        /// filling controls from the row is not recorded as a user edit.
        /// </summary>
        private bool IsFirstLoad = true;

        #endregion

        #region 控件定义

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumberFormatLabel lblSJYNSE;
        private NumberFormatLabel label32;
        private NumberFormatLabel label34;
        private NumberFormatLabel lblYNSE;
        private NumberFormatLabel label36;
        private NumberFormatLabel lblSSKCS;
        private NumberFormatLabel label30;
        private NumberFormatLabel lblSL;
        private NumberFormatLabel label28;
        private NumberFormatLabel lblYNSSDE;
        private NumberFormatLabel label26;
        private NumberFormatLabel label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit txtZYKCJZE;
        private NumberFormatLabel label22;
        private NumberFormatLabel lblFYKCBZ;
        private NumberFormatLabel label20;
        private NumberFormatLabel label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private NumberFormatLabel lblIDCode;
        private NumberFormatLabel lblIDType;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel lblName;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private NumberFormatLabel label4;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private NumberFormatLabel label1;
        private NumberFormatLabel label15;
        private NumberFormatLabel label14;
        private NumberFormatLabel lblGJ;
        private DevExpress.XtraEditors.ButtonEdit lblMSXMHJ;
        private DevExpress.XtraEditors.SpinEdit txtJMSE;
        private DevExpress.XtraEditors.ButtonEdit txtYFGZ;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSYGS;
        private DevExpress.XtraEditors.SpinEdit txtSJJZE;
        private NumberFormatLabel label33;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private NumberFormatLabel label38;
        private NumberFormatLabel label35;
        private NumberFormatLabel lblYNSSDCE;

        #endregion

        #region 构造函数
        /// <summary>
        /// The row handle must be set before initAll, because InitShowData reads m_RowHandle to
        /// pick the row.
        /// </summary>
        public ForeignSalaryDetailForm(FormParams fparam, PTBaseGrid grid)
        {
            this.m_grid = grid;
            this.param = fparam;
            this.m_RowHandle = param.RowHandle;
            //初始化表达式引擎表达式
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
            initAll();
        }

        #endregion 构造函数

        #region 属性定义
        /// <summary>
        /// When true, the salary and exemption button dialogs do nothing, so those values stay as
        /// loaded.
        /// </summary>
        public bool IsExcelImport
        {
            set { b_IsExcelIport = value; }
            get { return b_IsExcelIport; }
        }

        #endregion 属性定义

        #region 事件定义
        /// <summary>
        /// With KeyPreview on, Enter anywhere on the form is turned into Tab to move between
        /// fields. The one exception is the keystroke that dismissed the deduction alert; isAlert
        /// is reset after every key either way.
        /// </summary>
        private void ForeignSalaryDetailForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !isAlert)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        /// <summary>
        /// Checks run in order: a formula must be chosen, tax paid must not exceed tax due, and
        /// both dates must be set. Only then are the controls copied to the row. A save happens
        /// only if something changed or the row is newly added; otherwise a message is shown.
        /// </summary>
        public void bnOK_Click(object sender, EventArgs e)
        {
            //系统必要信息检查
            if (cmbSYGS.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("没有选择适用公式!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // checkSJYNSE also sets m_grid.IsHaveError, so a failure here flags the grid as well
            // as aborting the save.
            if (!checkSJYNSE())
            {
                return;
            }
            System.DateTime startTime = dteStart.DateTime;
            if (startTime.Equals(System.DateTime.MinValue))
            {
                MessageDialog.Show(1070503);
                dteStart.Focus();
                return;
            }

            if (dteEnd.DateTime.Equals(System.DateTime.MinValue))
            {
                MessageDialog.Show(1070504);
                dteEnd.Focus();
                return;
            }

            // UpdateRow runs before the RowState test, so the row is stamped with the operator and
            // time even when nothing is then saved.
            UpdateRow();

            if (this.IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                string errInfo = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (errInfo != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, errInfo);
                    MessageDialog.Show(1070505, errInfo);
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
        /// 更新Table001表
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                if (m_grid.UpdateData())
                {
                    m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle].AcceptChanges();
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    this.IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070513);
                }
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070515, e.Message);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initAll()
        {
            IsFirstLoad = true;
            this.InitShowData();

            bool b = BizParameters.GetSFYGKZWJSYGS();
            cmbSYGS.Properties.ReadOnly = b;

            Declaration.ControlState(this);
        }


        /// <summary>
        /// Runs after the constructor, so dr already points at the loaded row. The snapshot row is
        /// built from the cloned schema and paired with dr through ReturnSaveRow. In the other
        /// calls, the snapshot is passed first after a save and the grid row first when changes are
        /// discarded.
        /// </summary>
        private void ForeignSalaryDetailForm_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            dtSave = this.m_grid.GridDataSet.Tables[0].Clone();
            DataRow dr2 = dtSave.NewRow();
            Declaration.ReturnSaveRow(dr2, dr);
            dtSave.Rows.Add(dr2);
        }

        /// <summary>
        /// 计算其它国家和地区工资薪金所得公式
        /// </summary>
        private void txtYFGZ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsExcelImport)
            {
                return;
            }
            CalculateFormula();
        }

        /// <summary>
        /// Opens the exemption dialog. Only a Yes result whose value is not "cancel" (any case) is
        /// copied into lblMSXMHJ. That change then fires lblMSXMHJ_EditValueChanged, which stores
        /// it and recalculates.
        /// </summary>
        private void lblMSXMHJ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsExcelImport)
            {
                return;
            }
            ForeignStaffTaxExemptIncomeForm frm = new ForeignStaffTaxExemptIncomeForm(param);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                string returnvalue = frm.ReturnValue;
                if (returnvalue.ToLower() != "cancel")
                {
                    lblMSXMHJ.Text= returnvalue;
                }
            }
        }

        /// <summary>
        /// IsFirstLoad is set first, so refilling controls for the neighbouring row does not mark
        /// it as changed.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            IsFirstLoad = true;
            FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            IsFirstLoad = true;
            FoucesRowChanged(true);
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing the formula reopens the formula dialog before storing the formula text and
        /// recalculating. The new salary figure and the formula text therefore reach the row
        /// together.
        /// </summary>
        private void cmbSYGS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                CalculateFormula();
                dr["F05002050"] = this.cmbSYGS.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002050");
                InitShowData();
                IsChanged = true;
            }
        }

        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                IsChanged = true;
            }
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                IsChanged = true;
            }
        }

        /// <summary>
        /// The formula column is written along with the salary, so recalculation from F05002090
        /// sees the formula currently selected.
        /// </summary>
        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                dr["F05002050"] = this.cmbSYGS.Text;
                dr["F05002090"] = txtYFGZ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002090");
                InitShowData();
                IsChanged = true;
            }
        }

        private void lblMSXMHJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                dr["F05002100"] = this.lblMSXMHJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002100");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Rejects a deduction larger than the tax due and restores the stored value. For example,
        /// tax due 500 and deduction 600 gives -100, so the stored F05002180 goes back into the
        /// editor. That reset fires this handler again with the old value.
        /// </summary>
        private void txtJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                decimal jxse = Declaration.GetConrolValue(this.lblYNSE) - Declaration.GetConrolValue(this.txtJMSE);
                if (jxse < 0)
                {
                    MessageDialog.Show(1070501);
                    if (dr["F05002180"] != null)
                    {
                        txtJMSE.Text = dr["F05002180"].ToString();
                    }
                    else
                    {
                        txtJMSE.Text = "0";
                    }
                    this.isAlert = true;
                    return;
                }
                dr["F05002180"] = this.txtJMSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002180");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
           if (!IsFirstLoad)
            {
                dr["F05002901"] = this.txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002901");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtSJJZE_EditValueChanged(object sender, EventArgs e)
        {
           if (!IsFirstLoad)
            {
                dr["F05002903"] = this.txtSJJZE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002903");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsFirstLoad)
            {
                dr["F05002902"] = this.txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002902");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Closing with unsaved changes repeats the save path from FoucesRowChanged. Setting
        /// e.Cancel keeps the dialog open after a date error or a failed save. Declining to save
        /// copies the dtSave snapshot back into the grid row.
        /// </summary>
        private void ForeignSalaryDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    string errInfo = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (errInfo != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, errInfo);
                        MessageDialog.Show(1070505, errInfo);
                        e.Cancel = true;
                        return;
                    }
                    if (m_grid.UpdateData())
                    {
                        m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle].AcceptChanges();
                        IndividualSBMXLog.SuccessMessage(this);
                        MessageDialog.Show(1070507);
                        this.IsChanged = false;
                    }
                    else
                    {
                        IndividualSBMXLog.FailMessage(this);
                        MessageDialog.Show(1070513);
                        e.Cancel = true;
                    }
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        /// <summary>
        /// Shared by the spin editors; marking the event handled stops the spin buttons and mouse
        /// wheel from stepping the amounts, so values change only by typing.
        /// </summary>
        private void txtFYL_GJ_JZ_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        #endregion 事件定义

        #region 方法定义

        /// <summary>
        /// Tax due must cover paid, withheld and deducted tax together. For example, due 1000 with
        /// paid 600, withheld 300 and deducted 200 gives 1000 &lt; 1100, so the check fails and
        /// IsHaveError is set.
        /// </summary>
        private bool checkSJYNSE()
        {
            if (Declaration.GetConrolValue(this.lblYNSE) < Declaration.GetConrolValue(this.txtYJSE) + Declaration.GetConrolValue(this.txtYKSE) + Declaration.GetConrolValue(this.txtJMSE))
            {
                System.Windows.Forms.MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                /***重要保存标记位****/
                this.m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                this.m_grid.IsHaveError = false;
                return true;
            }
        }

        /// <summary>
        /// 初始化数据与控件数据绑定
        /// </summary>
        private void InitShowData()
        {
            dr = (System.Data.DataRow)m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle];
            //清0dr
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();

            // The income type column is overwritten with this fixed text on every load.
            dr["F05002060"] = "外籍人员正常工薪收入";

            if (dr["F05002200"] != null && dr["F05002200"].ToString() != "")
            {
                this.dDefaultValue = Double.Parse(dr["F05002200"].ToString());
            }
            if (dr["cId"] != null)
            {
                this.CID = long.Parse(dr["CID"].ToString());
                this.param.CID = CID;
            }
            if (dr["F05002010"] != null)
            {
                lblWorkCode.Text = dr["F05002010"].ToString();
            }
            if (dr["F05002031"] != null)
            {
                lblIDType.Text = dr["F05002031"].ToString();
            }
            if (dr["F05002032"] != null)
            {
                lblIDCode.Text = dr["F05002032"].ToString();
            }
            if (dr["F05002040"] != null)
            {
                this.lblGJ.Text = dr["F05002040"].ToString();
            }
            if (dr["F05002020"] != null)
            {
                this.lblName.Text = dr["F05002020"].ToString();
            }
            // Dates are written as year-month-day without zero padding; an empty column clears the
            // editor.
            if (dr["F05002070"] != null && dr["F05002070"].ToString().Length > 0)
            {
                DateTime dtStartTime = DateTime.Parse(dr["F05002070"].ToString());
                this.dteStart.Text = dtStartTime.Year + "-" + dtStartTime.Month + "-" + dtStartTime.Day;
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }
            if (dr["F05002080"] != null && dr["F05002080"].ToString().Length > 0)
            {
                DateTime dtEndTime = DateTime.Parse(dr["F05002080"].ToString());
                this.dteEnd.Text = dtEndTime.Year + "-" + dtEndTime.Month + "-" + dtEndTime.Day;
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }
            // Matching uses the ordinal words in the stored text, which match the order of the
            // four combo items. Text without them, such as the 0 written by CalculateFormula,
            // leaves no formula selected, and bnOK then refuses to save.
            if (dr["F05002050"] != null)
            {
                string tmp = dr["F05002050"].ToString();
                if (tmp.IndexOf("公式一") >= 0)
                {
                    this.cmbSYGS.SelectedIndex = 0;
                }
                else if (tmp.IndexOf("公式二") >= 0)
                {
                    this.cmbSYGS.SelectedIndex = 1;
                }
                else if (tmp.IndexOf("公式三") >= 0)
                {
                    this.cmbSYGS.SelectedIndex = 2;
                }
                else if (tmp.IndexOf("公式四") >= 0)
                {
                    this.cmbSYGS.SelectedIndex = 3;
                }
                else
                {
                    this.cmbSYGS.SelectedIndex = -1;
                }
            }
            if (dr["F05002090"] != null)
            {
                this.txtYFGZ.Text = dr["F05002090"].ToString();
            }
            if (dr["F05002100"] != null)
            {
                this.lblMSXMHJ.Text = dr["F05002100"].ToString();
            }
            if (dr["F05002110"] != null)
            {
                this.lblFYKCBZ.Text = dr["F05002110"].ToString();
            }
            if (dr["F05002901"] != null)
            {
                this.txtYJSE.Text = dr["F05002901"].ToString();
            }
            if (dr["F05002902"] != null)
            {
                this.txtYKSE.Text = dr["F05002902"].ToString();
            }
            if (dr["F05002903"] != null)
            {
                this.txtSJJZE.Text = dr["F05002903"].ToString();
            }
            if (dr["F05002200"] != null && dr["F05002200"].ToString() != "")
            {
                this.dDefaultValue = Double.Parse(dr["F05002200"].ToString());
            }
            if (dr["F05002904"] != null)
            {
                this.txtZYKCJZE.Text = dr["F05002904"].ToString();
            }
            if (dr["F05002140"] != null)
            {
                this.lblYNSSDE.Text = dr["F05002140"].ToString();
            }
            if (dr["F05002905"] != null)
            {
                this.lblYNSSDCE.Text = dr["F05002905"].ToString();
            }
            if (dr["F05002150"] != null)
            {
                // Rate is converted for display here and back with SLConvertStrToDecimal in
                // UpdateRow.
                this.lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05002150"]));
            }
            if (dr["F05002160"] != null)
            {
                this.lblSSKCS.Text = dr["F05002160"].ToString();
            }
            if (dr["F05002170"] != null)
            {
                this.lblYNSE.Text = dr["F05002170"].ToString();
            }
            if (dr["F05002180"] != null)
            {
                this.txtJMSE.Text = dr["F05002180"].ToString();
            }
            if (dr["F05002190"] != null)
            {
                this.lblSJYNSE.Text = dr["F05002190"].ToString();
                // Amounts below the configured threshold are displayed as 0. UpdateRow writes the
                // label back to F05002190, so a save stores that 0.
                if (Double.Parse(dr["F05002190"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    this.lblSJYNSE.Text = "0";
                }
            }

            if (dr["NSRID"] != null)
            {
                this.param.NSRID = Int32.Parse(dr["NSRID"].ToString());
            }
            this.IsChanged = false;
            IsFirstLoad = false;
        }

        /// <summary>
        /// Enables navigation by position. With three rows, handle 0 disables Previous and handle 2
        /// disables Next; with one row, both are disabled.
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
        /// Before moving, unsaved changes are saved or discarded as the user chooses. A date error
        /// or failed save restores IsFirstLoad to false and stays on the current row, so editing
        /// can continue. After the move, the deduction editor is zeroed while handlers are muted
        /// and the new row is loaded. The snapshot is then re-paired with the new row.
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            if (this.IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    string errInfo = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (errInfo != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, errInfo);
                        MessageDialog.Show(1070505, errInfo);
                        IsFirstLoad = false;
                        return;
                    }
                    if (m_grid.UpdateData())
                    {
                        m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle].AcceptChanges();
                        IndividualSBMXLog.SuccessMessage(this);
                        MessageDialog.Show(1070507);
                        this.IsChanged = false;
                        IsFirstLoad = true;
                        Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                    }
                    else
                    {
                        IndividualSBMXLog.FailMessage(this);
                        MessageDialog.Show(1070513);
                        IsFirstLoad = false;
                        return;
                    }
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
            // The handle and the grid view's focused row are moved together so both keep pointing
            // at the same record.
            if (IsMoveNext)
            {
                this.m_RowHandle = this.m_RowHandle + 1;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                this.m_RowHandle = this.m_RowHandle - 1;
                m_grid.grdvPTBase.MovePrev();
            }
            txtJMSE.Text = "0";
            InitShowData();
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        /// <summary>
        /// Copies controls back into dr, stamps the modification time and current operator, and
        /// stores the dates as the editors' text. Formula columns are written only when a formula
        /// is selected. Several computed columns are written only when their label is non-empty, so
        /// an empty label keeps the row's value.
        /// </summary>
        private void UpdateRow()
        {
            dr["F05002010"] = lblWorkCode.Text;
            dr["F05002031"] = lblIDType.Text;
            dr["F05002032"] = lblIDCode.Text;
            dr["F05002040"] = lblGJ.Text;
            dr["F05002020"] = lblName.Text;
            dr["ModifiedTime"] = System.DateTime.Now;
            dr["Operator"] = PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentOperator;
            dr["F05002070"] = dteStart.Text;
            dr["F05002080"] = dteEnd.Text;

            if (this.cmbSYGS.SelectedIndex != -1)
            {
                dr["F05002050"] = this.cmbSYGS.Text;
                dr["F05002041"] = this.cmbSYGS.Text;
                // Value and EditValue give the item code, such as 01 for the first formula, not
                // its display text.
                dr["sygs_dm"] = this.cmbSYGS.Value.ToString();
                dr["GS_GS_DM_XT"] = this.cmbSYGS.EditValue.ToString();
            }

            dr["F05002090"] = this.txtYFGZ.Text;
            if (lblFYKCBZ.Text != "")
            {
                dr["F05002100"] = this.lblMSXMHJ.Text;
            }
            if (lblFYKCBZ.Text != "")
            {
                dr["F05002110"] = this.lblFYKCBZ.Text;
            }
            if (dr["F05002901"].ToString() != this.txtYJSE.Text)
            {
                dr["F05002901"] = this.txtYJSE.Text;
            }
            if (dr["F05002902"].ToString() != this.txtYKSE.Text)
            {
                dr["F05002902"] = this.txtYKSE.Text;
            }
            if (dr["F05002903"].ToString() != this.txtSJJZE.Text)
            {
                dr["F05002903"] = this.txtSJJZE.Text;
            }
            dr["F05002904"] = this.txtZYKCJZE.Text;
            if (lblYNSSDE.Text != "")
            {
                dr["F05002140"] = this.lblYNSSDE.Text;
            }
            if (lblYNSSDCE.Text != "")
            {
                dr["F05002905"] = this.lblYNSSDCE.Text;
            }
            if (lblSL.Text != "")
            {
                dr["F05002150"] = Declaration.SLConvertStrToDecimal(this.lblSL.Text);
            }
            if (lblSSKCS.Text != "")
            {
                dr["F05002160"] = this.lblSSKCS.Text;
            }
            if (lblYNSE.Text != "")
            {
                dr["F05002170"] = this.lblYNSE.Text;
            }

            dr["F05002180"] = this.txtJMSE.Text;

            if (lblSJYNSE.Text != "")
            {
                dr["F05002190"] = this.lblSJYNSE.Text;
            }
            dr["F05002200"] = this.dDefaultValue;
        }

        /// <summary>
        /// 引用计算引擎：计算国内或地区工资薪金所得
        /// </summary>
        private void CalculateFormula()
        {
            if (cmbSYGS.SelectedIndex == -1||cmbSYGS.Text=="")
            {
                MessageDialog.Show(1070514);
                cmbSYGS.Focus();
                return;
            }
            param.Formula = cmbSYGS.Text;
            FormulaIncomeDetailForm frm = new FormulaIncomeDetailForm(param);
            frm.ShowDialog();
            string returnvalue = frm.ReturnValue;
            double logicvalue = 0, defaultvalueForDll = 0;
            int idx;
            // A comma at position 0 gives idx 0, so that result takes the else branch rather than
            // being parsed.
            if ((idx=returnvalue.IndexOf(","))> 0)
            {
                string rteu = returnvalue.Substring(0, idx);
                string vluee = returnvalue.Substring(idx + 1, returnvalue.Length - idx - 1);
                try
                {
                    logicvalue = Double.Parse(rteu);
                    defaultvalueForDll = Double.Parse(vluee);
                }
                catch
                {
                    logicvalue = 0;
                    defaultvalueForDll = 0;
                }
                //初始换界面计算结果
                txtYFGZ.Text = logicvalue.ToString();
                dDefaultValue = defaultvalueForDll;

                dr["F05002050"] = this.cmbSYGS.Text;  //公式
                dr["F05002200"] = this.dDefaultValue;
                m_grid.TableAutoCalculate(m_RowHandle, "F05002200");
                InitShowData();
                IsChanged = true;
            }
            else
            {
                if (returnvalue.ToLower() != "cancel")
                {
                    this.txtYFGZ.Text = "0";
                    dr["F05002050"] = 0;
                    dr["F05002200"] = 0;
                    this.txtYFGZ.Text = "0";
                    dDefaultValue = 0;
                    this.m_grid.TableAutoCalculate(m_RowHandle, "F05002200");
                    InitShowData();
                    IsChanged = true;
                }
            }
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// Releases designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes with their labels and editors, plus the navigation and save
        /// buttons, and wires the handlers above. The date editors are disabled and read-only, the
        /// salary and exemption editors are read-only outside their button dialogs, and txtZYKCJZE
        /// is disabled. The form sets KeyPreview, so its KeyUp handler sees Enter from every field.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.label38 = new NumberFormatLabel();
            this.label35 = new NumberFormatLabel();
            this.txtJMSE = new DevExpress.XtraEditors.SpinEdit();
            this.lblSJYNSE = new NumberFormatLabel();
            this.label32 = new NumberFormatLabel();
            this.label34 = new NumberFormatLabel();
            this.lblYNSE = new NumberFormatLabel();
            this.label36 = new NumberFormatLabel();
            this.lblSSKCS = new NumberFormatLabel();
            this.label30 = new NumberFormatLabel();
            this.lblSL = new NumberFormatLabel();
            this.label28 = new NumberFormatLabel();
            this.lblYNSSDE = new NumberFormatLabel();
            this.label26 = new NumberFormatLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSJJZE = new DevExpress.XtraEditors.SpinEdit();
            this.label33 = new NumberFormatLabel();
            this.txtZYKCJZE = new DevExpress.XtraEditors.SpinEdit();
            this.lblMSXMHJ = new DevExpress.XtraEditors.ButtonEdit();
            this.label22 = new NumberFormatLabel();
            this.lblFYKCBZ = new NumberFormatLabel();
            this.label20 = new NumberFormatLabel();
            this.label11 = new NumberFormatLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSYGS = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblGJ = new NumberFormatLabel();
            this.label15 = new NumberFormatLabel();
            this.label14 = new NumberFormatLabel();
            this.lblIDCode = new NumberFormatLabel();
            this.lblIDType = new NumberFormatLabel();
            this.lblWorkCode = new NumberFormatLabel();
            this.lblName = new NumberFormatLabel();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new NumberFormatLabel();
            this.label5 = new NumberFormatLabel();
            this.label6 = new NumberFormatLabel();
            this.label3 = new NumberFormatLabel();
            this.label2 = new NumberFormatLabel();
            this.label1 = new NumberFormatLabel();
            this.txtYFGZ = new DevExpress.XtraEditors.ButtonEdit();
            this.label7 = new NumberFormatLabel();
            this.lblYNSSDCE = new NumberFormatLabel();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMSXMHJ.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSYGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(329, 352);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 5;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(432, 352);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(638, 351);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 7;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(535, 352);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 4;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.txtJMSE);
            this.groupBox3.Controls.Add(this.lblSJYNSE);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(12, 226);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 111);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYKSE.Location = new System.Drawing.Point(358, 69);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYKSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYKSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 74;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYJSE.Location = new System.Drawing.Point(115, 68);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYJSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYJSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 73;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.IsCurrency = true;
            this.label38.Location = new System.Drawing.Point(292, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 76;
            this.label38.Text = "已扣税额：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.IsCurrency = true;
            this.label35.Location = new System.Drawing.Point(50, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 75;
            this.label35.Text = "已缴税额：";
            // 
            // txtJMSE
            // 
            this.txtJMSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtJMSE.Location = new System.Drawing.Point(358, 44);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJMSE.Properties.Mask.EditMask = "n";
            this.txtJMSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtJMSE.Size = new System.Drawing.Size(100, 21);
            this.txtJMSE.TabIndex = 0;
            this.txtJMSE.EditValueChanged += new System.EventHandler(this.txtJMSE_EditValueChanged);
            this.txtJMSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(611, 75);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(520, 76);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.IsCurrency = true;
            this.label34.Location = new System.Drawing.Point(291, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 69;
            this.label34.Text = "减免税额：";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(115, 47);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSE.TabIndex = 68;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(50, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(609, 21);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 15);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(530, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(358, 21);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(100, 15);
            this.lblSL.TabIndex = 64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(315, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率：";
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(115, 21);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSSDE.TabIndex = 62;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(26, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSJJZE);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtZYKCJZE);
            this.groupBox2.Controls.Add(this.lblMSXMHJ);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.lblFYKCBZ);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(12, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(728, 81);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            // 
            // txtSJJZE
            // 
            this.txtSJJZE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSJJZE.Location = new System.Drawing.Point(115, 44);
            this.txtSJJZE.Name = "txtSJJZE";
            this.txtSJJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtSJJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSJJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSJJZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSJJZE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSJJZE.Properties.Mask.EditMask = "n";
            this.txtSJJZE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtSJJZE.Size = new System.Drawing.Size(100, 21);
            this.txtSJJZE.TabIndex = 2;
            this.txtSJJZE.EditValueChanged += new System.EventHandler(this.txtSJJZE_EditValueChanged);
            this.txtSJJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.IsCurrency = true;
            this.label33.Location = new System.Drawing.Point(38, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 55;
            this.label33.Text = "实际捐赠额：";
            // 
            // txtZYKCJZE
            // 
            this.txtZYKCJZE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZYKCJZE.Enabled = false;
            this.txtZYKCJZE.Location = new System.Drawing.Point(358, 44);
            this.txtZYKCJZE.Name = "txtZYKCJZE";
            this.txtZYKCJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtZYKCJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZYKCJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtZYKCJZE.Properties.Mask.EditMask = "n";
            this.txtZYKCJZE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtZYKCJZE.Size = new System.Drawing.Size(100, 21);
            this.txtZYKCJZE.TabIndex = 4;
            this.txtZYKCJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
            // 
            // lblMSXMHJ
            // 
            this.lblMSXMHJ.EditValue = 0;
            this.lblMSXMHJ.Location = new System.Drawing.Point(115, 18);
            this.lblMSXMHJ.Name = "lblMSXMHJ";
            this.lblMSXMHJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lblMSXMHJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lblMSXMHJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lblMSXMHJ.Properties.Mask.EditMask = "n";
            this.lblMSXMHJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lblMSXMHJ.Properties.ReadOnly = true;
            this.lblMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMSXMHJ.Size = new System.Drawing.Size(100, 21);
            this.lblMSXMHJ.TabIndex = 0;
            this.lblMSXMHJ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lblMSXMHJ_ButtonClick);
            this.lblMSXMHJ.EditValueChanged += new System.EventHandler(this.lblMSXMHJ_EditValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.IsCurrency = true;
            this.label22.Location = new System.Drawing.Point(255, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "准予扣除捐赠额：";
            // 
            // lblFYKCBZ
            // 
            this.lblFYKCBZ.IsCurrency = true;
            this.lblFYKCBZ.Location = new System.Drawing.Point(358, 22);
            this.lblFYKCBZ.Name = "lblFYKCBZ";
            this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFYKCBZ.Size = new System.Drawing.Size(100, 15);
            this.lblFYKCBZ.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(267, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "费用扣除标准：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(26, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "免税项目合计：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSYGS);
            this.groupBox1.Controls.Add(this.lblGJ);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // cmbSYGS
            // 
            this.cmbSYGS.Location = new System.Drawing.Point(565, 38);
            this.cmbSYGS.Name = "cmbSYGS";
            this.cmbSYGS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSYGS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式一：居住时间不超过90天或183天", "01", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式二：居住时间超过90天或183天小于1年", "02", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式三：居住时间超过1年小于5年", "03", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式四：5年以上", "04", -1)});
            this.cmbSYGS.Size = new System.Drawing.Size(141, 21);
            this.cmbSYGS.TabIndex = 33;
            this.cmbSYGS.SelectedIndexChanged += new System.EventHandler(this.cmbSYGS_SelectedIndexChanged);
            // 
            // lblGJ
            // 
            this.lblGJ.IsCurrency = true;
            this.lblGJ.Location = new System.Drawing.Point(337, 42);
            this.lblGJ.Name = "lblGJ";
            this.lblGJ.Size = new System.Drawing.Size(97, 15);
            this.lblGJ.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new System.Drawing.Point(487, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "适用公式：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(261, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "国家或地区：";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(609, 19);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 15);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(337, 19);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 15);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(115, 19);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 15);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(117, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 15);
            this.lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 4, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(341, 63);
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
            this.dteStart.Location = new System.Drawing.Point(115, 63);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(249, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(26, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(74, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(463, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(249, 20);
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
            // txtYFGZ
            // 
            this.txtYFGZ.EditValue = 0;
            this.txtYFGZ.Location = new System.Drawing.Point(127, 112);
            this.txtYFGZ.Name = "txtYFGZ";
            this.txtYFGZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtYFGZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYFGZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYFGZ.Properties.Mask.EditMask = "n";
            this.txtYFGZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYFGZ.Properties.ReadOnly = true;
            this.txtYFGZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYFGZ.Size = new System.Drawing.Size(100, 21);
            this.txtYFGZ.TabIndex = 1;
            this.txtYFGZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtYFGZ_ButtonClick);
            this.txtYFGZ.EditValueChanged += new System.EventHandler(this.txtYFGZ_EditValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(12, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "工资薪金所得总额：";
            // 
            // lblYNSSDCE
            // 
            this.lblYNSSDCE.IsCurrency = true;
            this.lblYNSSDCE.Location = new System.Drawing.Point(185, 400);
            this.lblYNSSDCE.Name = "lblYNSSDCE";
            this.lblYNSSDCE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDCE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDCE.TabIndex = 75;
            // 
            // ForeignSalaryDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(744, 392);
            this.Controls.Add(this.lblYNSSDCE);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.txtYFGZ);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(760, 524);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 424);
            this.Name = "frmPWJRYXJMXB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "外籍人员正常工资薪金收入明细表";
            this.Load += new System.EventHandler(this.ForeignSalaryDetailForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ForeignSalaryDetailForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ForeignSalaryDetailForm_FormClosing);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMSXMHJ.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSYGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
