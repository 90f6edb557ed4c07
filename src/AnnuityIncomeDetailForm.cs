/*
 * Shows one row of the grid's first table in an editable detail dialog. The form loads the row at
 * m_RowHandle into labels and spin editors, writes edits back into that DataRow, and lets the
 * grid's TableAutoCalculate recompute dependent columns before refreshing the display. A one-row
 * clone, dtSave, holds a snapshot of the row as last loaded or saved, so unsaved edits can be
 * rolled back when the user moves to another row and declines to save. The isFirst flag must be
 * set before any reload, so that value-changed events raised while controls are filled neither
 * recompute nor count as edits. Saving goes through the grid's UpdateData, from the save button or
 * when leaving a changed row.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.GlobalInfo;
using System.Windows.Forms;
using PeldaLin.IEDP.MsgService;
using System.Data;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class AnnuityIncomeDetailForm : System.Windows.Forms.Form
    {
        private PTBaseGrid m_grid;
        /// <summary>
        /// Index into GridDataSet.Tables[0].Rows of the row being shown; FoucesRowChanged keeps it
        /// in step with the grid's focused row through MoveNext and MovePrev.
        /// </summary>
        private int m_RowHandle;
        /// <summary>
        /// Dirty flag set by edits and cleared at the end of InitShowData and after a successful
        /// UpdateData; it decides whether navigating or saving writes the row.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// The DataRow bound to the form; InitShowData reassigns it, so it changes whenever the row
        /// handle does.
        /// </summary>
        private DataRow dr;

        private FormParams param;
        /// <summary>
        /// True while the form is filling its controls; edit handlers then skip recalculation and
        /// dirty marking.
        /// </summary>
        private bool isFirst;
        private bool isAlert = false;

        /// <summary>
        /// One-row clone of the table holding the snapshot used to roll back declined edits.
        /// </summary>
        private DataTable dtSave;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSJYNSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label32;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label36;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSSKCS;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label30;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label28;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSSDE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label26;
        private DevExpress.XtraEditors.SpinEdit txtQYNJGZZE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private DevExpress.XtraEditors.SpinEdit txtZCXJYNSSDE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label22;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label10;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label9;

        public AnnuityIncomeDetailForm(FormParams fparam, PTBaseGrid grid)
        {
            param = fparam;
            m_grid = grid;
            m_RowHandle = param.RowHandle;
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();

            // In IsBuBao mode a shared helper adjusts the previous and next buttons; InitShowData
            // still calls SetButtonEnabled afterwards, which sets their Enabled state.
            if (m_grid.IsBuBao)
            {
                PeldaLin.IEDP.PTFrameWork.Declaration.InitBuBaoButton(btnNext, btnPrevious);
            }
        }

        /// <summary>
        /// Reloads dr from m_RowHandle and fills every control before clearing IsChanged and
        /// isFirst. The clear must come last because setting the dteStart and dteEnd text raises
        /// their handlers, which set IsChanged without checking isFirst.
        /// </summary>
        private void InitShowData()
        {
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            // Shared helper applied to the row before display; it runs on every load, including
            // each navigation.
            PeldaLin.IEDP.PTFrameWork.Declaration.SetRowDataZero(dr);

            SetButtonEnabled();
            // Writes a fixed text into F05015050 on every load, so the row is modified even if the
            // user edits nothing.
            dr["F05015050"] = "企业年金收入";

            #region "显示信息"
            if (dr["F05015010"] != null)
            {
                lblWorkCode.Text = dr["F05015010"].ToString();
            }
            if (dr["F05015030"] != null)
            {
                lblIDType.Text = dr["F05015030"].ToString();
            }
            if (dr["F05015040"] != null)
            {
                lblIDCode.Text = dr["F05015040"].ToString();
            }
            if (dr["F05015020"] != null)
            {
                lblName.Text = dr["F05015020"].ToString();
            }
            // Dates are rebuilt without zero padding, so month 3 gives "3", not "03"; an empty
            // column leaves the editor blank.
            if (dr["F05015060"] != null && dr["F05015060"].ToString().Length > 0)
            {
                DateTime dtTime = DateTime.Parse(dr["F05015060"].ToString());
                dteStart.Text = dtTime.Year.ToString() + "-" + dtTime.Month.ToString() + "-" + dtTime.Day.ToString();
            }
            else
                dteStart.Text = string.Empty;
            if (dr["F05015070"] != null && dr["F05015070"].ToString().Length > 0)
            {
                DateTime dtTime = DateTime.Parse(dr["F05015070"].ToString());
                dteEnd.Text = dtTime.Year.ToString() + "-" + dtTime.Month.ToString() + "-" + dtTime.Day.ToString();
            }
            else
                dteEnd.Text = string.Empty;

            setCalculateData();

            #endregion
            IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// 将计算部分的数据显示画面
        /// </summary>
        private void setCalculateData()
        {
            // Copies the computed columns of dr into the display controls; it is called after each
            // TableAutoCalculate so the form shows the grid's recomputed values.
            if (dr["F05015080"] != null)
            {
                txtQYNJGZZE.Text = dr["F05015080"].ToString();
            }
            if (dr["F05015200"] != null)
            {
                lblYNSSDE.Text = dr["F05015200"].ToString();
            }
            if (dr["F05015210"] != null)
            {
                // The rate column is stored as a decimal and displayed through
                // SLConvertDecimalToStr; UpdateRow reverses this with SLConvertStrToDecimal.
                lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05015210"]));
            }
            if (dr["F05015220"] != null)
            {
                lblSSKCS.Text = dr["F05015220"].ToString();
            }
            if (dr["F05015230"] != null)
            {
                lblYNSE.Text = dr["F05015230"].ToString();
            }
            if (dr["F05015240"] != null)
            {
                txtYJSE.Text = dr["F05015240"].ToString();
            }
            if (dr["F05015250"] != null)
            {
                lblSJYNSE.Text = dr["F05015250"].ToString();
                // Amounts below the CarShipTaxCfg.GetZdbzValue() threshold are shown as "0".
                // Because UpdateRow copies lblSJYNSE back into F05015250, a later save stores that
                // 0 and not the computed amount; with a threshold of 1, a computed 0.5 is shown
                // and saved as 0.
                if (double.Parse(dr["F05015250"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    lblSJYNSE.Text = "0";
                }
            }
            if (dr["F05015500"] != null)
            {
                txtZCXJYNSSDE.Text = dr["F05015500"].ToString();
            }
            if (dr["F05015920"] != null)
            {
                txtYKSE.Text = dr["F05015920"].ToString();
            }
        }
        /// <summary>
        /// 行更改
        /// </summary>
        private void IsChange()
        {
            // Ignored while isFirst is set, so values filled in during a reload do not count as
            // user edits.
            if (isFirst)
                return;
            IsChanged = true;
        }
        /// <summary>
        /// 根据record的状态时间setbuttonEnable
        /// </summary>
        private void SetButtonEnabled()
        {
            // With 5 rows, handle 0 disables Previous, handle 4 disables Next, and handle 2
            // enables both. With an empty table Rows.Count - 1 is -1, so Next is disabled.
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
        /// 获取焦点行更改
        /// </summary>
        /// <param name="IsMoveNext"></param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            // Order matters here: UpdateRow first pushes the form values into dr, then the user
            // chooses. A No answer copies the dtSave snapshot back over the grid row and discards
            // those values.
            if (IsChanged)
            {
                UpdateRow();
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    // A date error returns before the move, so the form stays on the same row with
                    // isFirst cleared and editing can continue.
                    string strMsg = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (strMsg != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, strMsg);
                        MessageDialog.Show(1070601, strMsg);
                        isFirst = false;
                        return;
                    }
                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
            // The handle and the grid's focused row move together; SetButtonEnabled disables the
            // buttons at the first and last row, which keeps the handle within the row range.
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
            InitShowData();
            // Once the new row is loaded, its values become the snapshot for the next rollback.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        /// <summary>
        /// 更新Table
        /// </summary>
        private void UpdateRow()
        {
            #region "更新显示信息"
            // Writes the form back into dr and stamps ModifiedTime and Operator on every call,
            // even when nothing changed.
            dr["F05015010"] = lblWorkCode.Text;
            dr["F05015030"] = lblIDType.Text;
            dr["F05015040"] = lblIDCode.Text;
            dr["F05015020"] = lblName.Text;
            dr["ModifiedTime"] = System.DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            // Blank fields are skipped, so clearing a control leaves the previous column value in
            // place.
            if (!string.IsNullOrEmpty(dteStart.Text.Trim()))
            {
                dr["F05015060"] = DateTime.Parse(dteStart.Text);
            }
            if (!string.IsNullOrEmpty(dteEnd.Text.Trim()))
            {
                dr["F05015070"] = DateTime.Parse(dteEnd.Text);
            }
            #endregion
            #region "更新计算信息"
            if (!string.IsNullOrEmpty(txtQYNJGZZE.Text.Trim()))
            {
                dr["F05015080"] = txtQYNJGZZE.Text;
            }
            if (!string.IsNullOrEmpty(txtYKSE.Text.Trim()))
            {
                dr["F05015920"] = txtYKSE.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSSDE.Text.Trim()))
            {
                dr["F05015200"] = lblYNSSDE.Text;
            }
            if (!string.IsNullOrEmpty(lblSL.Text.Trim()))
            {
                // Turns the displayed rate text back into the decimal form read by
                // setCalculateData.
                dr["F05015210"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            }
            if (!string.IsNullOrEmpty(lblSSKCS.Text.Trim()))
            {
                dr["F05015220"] = lblSSKCS.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSE.Text.Trim()))
            {
                dr["F05015230"] = lblYNSE.Text;
            }
            if (!string.IsNullOrEmpty(txtYJSE.Text.Trim()))
            {
                dr["F05015240"] = txtYJSE.Text;
            }
            if (!string.IsNullOrEmpty(lblSJYNSE.Text.Trim()))
            {
                dr["F05015250"] = lblSJYNSE.Text;
            }
            #endregion
        }

        /// <summary>
        /// Uses the same guard as IsChange: it marks the row dirty unless a reload is in progress.
        /// </summary>
        private void AotuCalculate()
        {
            if (isFirst)
                return;
            IsChanged = true;
        }

        /// <summary>
        /// 企业年金工资总额控件内容更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQYNJGZZE_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the text, computes F05015200 locally, lets the grid recompute the columns
            // that depend on F05015080, then redisplays. Setting lblYNSSDE.Text during that
            // redisplay raises lblYNSSDE_TextChanged, which runs a second recalculation keyed on
            // F05015200.
            if (!isFirst)
            {
                dr["F05015080"] = txtQYNJGZZE.Text;
                CalculateYNSSDE();
                m_grid.TableAutoCalculate(m_RowHandle, "F05015080");
                setCalculateData();
            }
            IsChange();
        }

        /// <summary>
        /// 计算应纳税所得额
        /// </summary>
        private void CalculateYNSSDE()
        {
            // An empty editor leaves F05015200 unchanged.
            if (txtQYNJGZZE.Text == "")
            {
                return;
            }
            decimal result = 0;
            decimal klje;
            DateTime startDate = this.dteStart.DateTime;
            // When both the start and end dates fall in the year tested here, the amount is copied
            // into F05015200 as it is, with no adjustment or rounding.
            if (startDate.Year == 2010)//法改已经计算了
            {
                if (this.dteEnd.DateTime.Year == 2010)
                {
                    dr["F05015200"] = txtQYNJGZZE.Text;
                    return;
                }
            }

            // F05015950 is read as a decimal, and an empty value counts as 0; decimal.Parse throws
            // on any other text that is not numeric.
            klje = decimal.Parse(!string.IsNullOrEmpty(dr["F05015950"].ToString()) ? dr["F05015950"].ToString() : "0");
            // Only a negative F05015950 is added. An amount of 3000 with -500 gives 2500; with 200
            // it stays 3000; with -5000 it gives -2000, which is clamped to 0 below.
            if (klje < 0)
            {
                result = PeldaLin.IEDP.PTFrameWork.Declaration.GetConrolValue(txtQYNJGZZE) + klje;
            }
            else
            {
                result = PeldaLin.IEDP.PTFrameWork.Declaration.GetConrolValue(txtQYNJGZZE);
            }
            if (result < 0)
            {
                result = 0;
            }
            // Rounded to two places away from zero, so 1234.565 becomes 1234.57.
            result = Math.Round(result, 2, MidpointRounding.AwayFromZero);
            dr["F05015200"] = result.ToString();
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Set before navigating so the controls can be filled without triggering
            // recalculation; InitShowData clears it again.
            isFirst = true;
            FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            // Validation runs in this order: the amount check, then both dates must be set, and
            // only after that are the form values copied into dr.
            if (checkSJYNSE() == false)
            {
                return;
            }
            DateTime timeStart = this.dteStart.DateTime;
            if (timeStart.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteStart.Focus();
                return;
            }
            if (this.dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteEnd.Focus();
                return;
            }

            UpdateRow();

            // A row in Added state is saved even when unchanged, so a new row can be stored
            // without edits; any other unchanged row only produces a message.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                string strMsg = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (strMsg != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, strMsg);
                    MessageDialog.Show(1070606, strMsg);
                    return;
                }
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);
            }
        }
        /// <summary>
        /// Saves through the grid's UpdateData. Only on success are IsChanged cleared and the
        /// snapshot refreshed from dr, so a failed save keeps the row dirty and keeps the old
        /// rollback point. Any exception is caught and reported with a message, not rethrown.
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
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070609);
                }
            }
            catch (Exception)
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070610);
            }
        }
        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets isFirst, shows the row, then builds dtSave from the table's schema and fills it
        /// from dr, so the snapshot matches what the user sees; ControlState is applied last.
        /// </summary>
        private void frmPBGRYGZMX_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            isFirst = true;
            InitShowData();
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow r = dtSave.NewRow();
            Declaration.ReturnSaveRow(r, dr);
            dtSave.Rows.Add(r);
            Declaration.ControlState(this);
        }

        private void frmPBGRYGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus like Tab unless isAlert is set; the flag is reset after every key,
            // and the event is always marked handled.
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            // Sets IsChanged without the isFirst guard, which is why InitShowData clears IsChanged
            // after filling the dates.
            IsChanged = true;
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the start-date handler for the end date as well.
            dteStart_EditValueChanged(sender, e);
        }

        private void frmPQYNJSRMX_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtCBJY_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Wired only to txtQYNJGZZE's Spin event; marking it handled suppresses spin
            // increments, so that value changes only through typing.
            e.Handled = true;
        }
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            // The check runs before the value is stored, so an amount that fails it is neither
            // written to dr nor recalculated, and this call does not mark the row dirty.
            if (!isFirst)
            {
                if (checkSJYNSE() == false)
                {
                    return;
                }

                dr["F05015240"] = txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05015240");
                setCalculateData();
            }
            IsChange();
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                if (checkSJYNSE() == false)
                {
                    return;
                }
                dr["F05015920"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05015920");
                setCalculateData();
            }
            IsChange();
        }

        /// <summary>
        /// Raised whenever code sets the label text; outside a reload it stores the label in
        /// F05015200 and recalculates the columns that depend on it.
        /// </summary>
        private void lblYNSSDE_TextChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05015200"] = lblYNSSDE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05015200");
                setCalculateData();
            }
            IsChange();
        }

        private bool checkSJYNSE()
        {
            // Fails when lblYNSE is less than txtYJSE plus txtYKSE, for example 1000 against 600 +
            // 500 = 1100; the result is also set on the grid's IsHaveError flag.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE))
            {
                System.Windows.Forms.MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            m_grid.IsHaveError = false;
            return true;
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
        /// Builds the controls and wires the event handlers; dteStart and dteEnd are read-only and
        /// txtZCXJYNSSDE is disabled, so those values change only through code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label32 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtQYNJGZZE = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIDCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblWorkCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtZCXJYNSSDE = new DevExpress.XtraEditors.SpinEdit();
            this.label22 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQYNJGZZE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCXJYNSSDE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(332, 274);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 27;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(435, 274);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 26;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(641, 273);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 28;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(538, 274);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 25;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lblSJYNSE);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Location = new System.Drawing.Point(13, 133);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 124);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYKSE.Location = new System.Drawing.Point(602, 50);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 74;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(523, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 76;
            this.label10.Text = "已扣税额：";
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYJSE.Location = new System.Drawing.Point(342, 50);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 73;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(238, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "已缴税额：";
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(602, 91);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(113, 56);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSE.TabIndex = 68;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(47, 56);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(510, 91);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(602, 24);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 12);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(523, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(342, 24);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(100, 12);
            this.lblSL.TabIndex = 64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(298, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(23, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(113, 24);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDE.TabIndex = 62;
            this.lblYNSSDE.TextChanged += new System.EventHandler(this.lblYNSSDE_TextChanged);
            // 
            // txtQYNJGZZE
            // 
            this.txtQYNJGZZE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQYNJGZZE.Location = new System.Drawing.Point(126, 95);
            this.txtQYNJGZZE.Name = "txtQYNJGZZE";
            this.txtQYNJGZZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtQYNJGZZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQYNJGZZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtQYNJGZZE.Properties.Mask.EditMask = "n";
            this.txtQYNJGZZE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtQYNJGZZE.Size = new System.Drawing.Size(100, 21);
            this.txtQYNJGZZE.TabIndex = 19;
            this.txtQYNJGZZE.EditValueChanged += new System.EventHandler(this.txtQYNJGZZE_EditValueChanged);
            this.txtQYNJGZZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtCBJY_Spin);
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
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 76);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(602, 22);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(342, 22);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(113, 22);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(113, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Location = new System.Drawing.Point(602, 44);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.ReadOnly = true;
            this.dteEnd.Size = new System.Drawing.Size(100, 21);
            this.dteEnd.TabIndex = 1;
            this.dteEnd.EditValueChanged += new System.EventHandler(this.dteEnd_EditValueChanged);
            // 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2006, 8, 1, 0, 0, 0, 0);
            this.dteStart.Location = new System.Drawing.Point(342, 44);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.ReadOnly = true;
            this.dteStart.Size = new System.Drawing.Size(100, 21);
            this.dteStart.TabIndex = 0;
            this.dteStart.EditValueChanged += new System.EventHandler(this.dteStart_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(511, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(250, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(71, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(511, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(250, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(71, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(11, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "企业年金工资总额：";
            // 
            // txtZCXJYNSSDE
            // 
            this.txtZCXJYNSSDE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZCXJYNSSDE.Enabled = false;
            this.txtZCXJYNSSDE.Location = new System.Drawing.Point(382, 97);
            this.txtZCXJYNSSDE.Name = "txtZCXJYNSSDE";
            this.txtZCXJYNSSDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtZCXJYNSSDE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZCXJYNSSDE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtZCXJYNSSDE.Properties.Mask.EditMask = "n";
            this.txtZCXJYNSSDE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtZCXJYNSSDE.Size = new System.Drawing.Size(100, 21);
            this.txtZCXJYNSSDE.TabIndex = 91;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.IsCurrency = true;
            this.label22.Location = new System.Drawing.Point(239, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(137, 12);
            this.label22.TabIndex = 92;
            this.label22.Text = "正常薪金应纳税所得额：";
            // 
            // AnnuityIncomeDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 315);
            this.Controls.Add(this.txtZCXJYNSSDE);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtQYNJGZZE);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(760, 929);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 229);
            this.Name = "AnnuityIncomeDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "企业年金收入明细表(适用于2014年以前年金个税政策)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPQYNJSRMX_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPBGRYGZMX_KeyUp);
            this.Load += new System.EventHandler(this.frmPBGRYGZMX_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQYNJGZZE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCXJYNSSDE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
