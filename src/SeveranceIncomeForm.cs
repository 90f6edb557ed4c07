/*
 * Provides a modal dialog for viewing and editing one row of the grid's first data table, where
 * each F05009xxx column maps to one control. Editing an input writes the value straight into the
 * shared DataRow, asks the grid to recalculate the dependent columns, then reloads every control
 * from the row. A one-row snapshot table taken on load and after each save lets unsaved edits be
 * copied back onto the grid row. Saving validates tax totals and dates, writes the controls back,
 * and pushes changes through the grid. The previous and next buttons save or discard before moving
 * the row handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using rutfExpression;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class SeveranceIncomeForm : Form
    {
        /// <summary>
        /// The grid supplies the data set, the recalculation engine, the row navigation and the
        /// save; the form never owns the data itself.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Set by the edit handlers once the user has changed a value. Saving clears it, and
        /// closing or moving to another row checks it.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// The grid row currently shown. InitShowData reassigns it after each move, so it always
        /// tracks m_RowHandle.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// A clone of the grid table's schema holding a single row that mirrors the last loaded or
        /// saved state of dr. It is used to undo edits.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// When true, the next Enter key does not advance focus. It is reset after every key
        /// release.
        /// </summary>
        private bool isAlert;
        /// <summary>
        /// Suppresses the change handlers while controls are being filled programmatically.
        /// InitShowData clears it at the end.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// The index of the shown row in the grid's first table. It is kept in step with the grid
        /// view's focused row by the navigation code.
        /// </summary>
        private int m_RowHandle;
        private System.ComponentModel.IContainer components = null;
        private NumberFormatLabel lblMSXMHJ;
        private NumberFormatLabel lblFYKCBZ;
        private NumberFormatLabel label20;
        private NumberFormatLabel label11;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private DevExpress.XtraEditors.SpinEdit txtQTMSSD;
        private NumberFormatLabel label12;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumberFormatLabel lblYNSE;
        private NumberFormatLabel label36;
        private NumberFormatLabel lblSSKCS;
        private NumberFormatLabel label30;
        private NumberFormatLabel lblSL;
        private NumberFormatLabel label28;
        private NumberFormatLabel lblYNSSDE;
        private NumberFormatLabel label26;
        private DevExpress.XtraEditors.SpinEdit txtYFGZ;
        private NumberFormatLabel label7;
        private NumberFormatLabel lblIDType;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel lblName;
        private DevExpress.XtraEditors.SpinEdit txtZFGJJ;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private NumberFormatLabel label4;
        private NumberFormatLabel lblIDCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private NumberFormatLabel label1;
        private NumberFormatLabel label13;
        private DevExpress.XtraEditors.SpinEdit txtSYBXJ;
        private NumberFormatLabel label10;
        private DevExpress.XtraEditors.SpinEdit txtYiLiao;
        private NumberFormatLabel label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit txtJBYLBXJ;
        private NumberFormatLabel label8;
        private NumberFormatLabel label14;
        private DevExpress.XtraEditors.SpinEdit txtMZE;
        private NumberFormatLabel label15;
        private DevExpress.XtraEditors.SpinEdit txtSJGZNX;
        private NumberFormatLabel lblSJYNSE;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private NumberFormatLabel label31;
        private DevExpress.XtraEditors.SpinEdit txtCGBZ;
        private NumberFormatLabel label29;
        private DevExpress.XtraEditors.SpinEdit txtDSZNBT;
        private NumberFormatLabel label27;
        private NumberFormatLabel label25;
        private NumberFormatLabel label23;
        private NumberFormatLabel label21;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private NumberFormatLabel numberFormatLabel1;
        private DevExpress.XtraEditors.SpinEdit txtBZSSD;
        private NumberFormatLabel numberFormatLabel2;
        private NumberFormatLabel lblZMSXMHJ;
        private DevExpress.XtraEditors.SpinEdit txtCCYZ;
        private NumberFormatLabel numberFormatLabel3;

        /// <summary>
        /// The expression engine is initialised for the row before the controls exist, so
        /// recalculation is ready once the handlers start firing.
        /// </summary>
        public SeveranceIncomeForm(FormParams param, PTBaseGrid grid)
        {
            this.m_grid = grid;
            this.m_RowHandle = param.RowHandle;
            this.m_grid.InitTZExpressEngine(this.m_RowHandle);
            InitializeComponent();
        }

        private void InitShowData()
        {
            DateTime dt;
            // Reloads from the table on every call, so values computed by TableAutoCalculate
            // become visible here.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            // Declaration.SetRowDataZero runs before any column is read, so the parsing below sees
            // the zeroed values it produces rather than unset ones.
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();
            // Every row edited through this form gets this fixed description text in F05009050,
            // even if the user never saves.
            dr["F05009050"] = "解除劳动合同一次性补偿收入";
            if (dr["F05009180"] != null)
            {
                lblFYKCBZ.Text = dr["F05009180"].ToString();
            }
            if (dr["F05009010"] != null)
            {
                lblWorkCode.Text = dr["F05009010"].ToString();
            }
            if (dr["F05009030"] != null)
            {
                lblIDType.Text = dr["F05009030"].ToString();
            }
            if (dr["F05009040"] != null)
            {
                lblIDCode.Text = dr["F05009040"].ToString();
            }
            if (dr["F05009020"] != null)
            {
                lblName.Text = dr["F05009020"].ToString();
            } 

            if (dr["F05009060"] != null && dr["F05009060"].ToString().Length > 0)
            {
                // Dates are shown as year-month-day with no zero padding on the month or day,
                // which matches the "yyy-MM-dd" display format of the editors.
                dt = System.DateTime.Parse(dr["F05009060"].ToString());
                dteStart.Text =
                    dt.Year + "-" + dt.Month + "-" + dt.Day;
            }
            else
            {
                dteStart.Text = string.Empty;
            }
            if (dr["F05009070"] != null && dr["F05009070"].ToString().Length > 0)
            {
                dt = System.DateTime.Parse(dr["F05009070"].ToString());
                dteEnd.Text =
                    dt.Year + "-" + dt.Month + "-" + dt.Day;
            }
            else
            {
                dteEnd.Text = string.Empty;
            }

            if (dr["F05009080"] != null)
            {
                txtYFGZ.Text = dr["F05009080"].ToString();
            }
            if (dr["F05009090"] != null)
            {
                txtMZE.Text = dr["F05009090"].ToString();
            }
            if (dr["F05009100"] != null)
            {
                // An empty or zero value is shown as 1, in line with the editor's minimum value of
                // 1.
                if (dr["F05009100"].ToString() == ""
                        || decimal.Parse(dr["F05009100"].ToString()) == 0)
                {
                    txtSJGZNX.Text = "1";
                }
                else
                {
                    txtSJGZNX.Text = dr["F05009100"].ToString();
                }
            }

            if (dr["F05009110"] != null)
            {
                txtJBYLBXJ.Text = dr["F05009110"].ToString();
            }
            if (dr["F05009120"] != null)
            {
                txtYiLiao.Text = dr["F05009120"].ToString();
            }
            if (dr["F05009130"] != null)
            {
                txtSYBXJ.Text = dr["F05009130"].ToString();
            }
            if (dr["F05009140"] != null)
            {
                txtZFGJJ.Text = dr["F05009140"].ToString();
            }
            if (dr["F05009150"] != null)
            {
                txtQTMSSD.Text = dr["F05009150"].ToString();
            }
            if (dr["F05009160"] != null)
            {
                lblMSXMHJ.Text = dr["F05009160"].ToString();
            }
            if (dr["F05009908"] != null)
            {
                lblZMSXMHJ.Text = dr["F05009908"].ToString();
            }
            if (dr["F05009909"] != null)
            {
                txtBZSSD.Text = dr["F05009909"].ToString();
            }
            if (dr["F05009910"] != null)
            {
                txtYJSE.Text = dr["F05009910"].ToString();
            }
            if (dr["F05009911"] != null)
            {
                txtYKSE.Text = dr["F05009911"].ToString();
            }
            if (dr["F05009912"] != null)
            {
                lblSJYNSE.Text = dr["F05009912"].ToString();
                // Only the display is forced to 0 when the amount is below the configured
                // threshold; the row keeps its value until UpdateRow copies the label text back.
                if (double.Parse(dr["F05009912"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    lblSJYNSE.Text = "0";
                }
            }
            if (dr["F05009190"] != null)
            {
                lblYNSSDE.Text = dr["F05009190"].ToString();
                double tempyn = double.Parse(lblYNSSDE.Text);
                // AwayFromZero rounds exact midpoints up in magnitude, for example 0.125 becomes
                // 0.13 where banker's rounding would give 0.12.
                tempyn = Math.Round(tempyn, 2, MidpointRounding.AwayFromZero);
                lblYNSSDE.Text = tempyn.ToString();
            }

            if (dr["F05009200"] != null)
            {
                // The stored rate decimal is shown as text through
                // Declaration.SLConvertDecimalToStr. UpdateRow reverses this with
                // SLConvertStrToDecimal.
                lblSL.Text = PeldaLin.IEDP.PTFrameWork.Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05009200"]));
            }

            if (dr["F05009210"] != null)
            {
                lblSSKCS.Text = dr["F05009210"].ToString();
            }
            if (dr["F05009220"] != null)
            {
                lblYNSE.Text = dr["F05009220"].ToString();
                double tempse = double.Parse(lblYNSE.Text);
                tempse = Math.Round(tempse, 2, MidpointRounding.AwayFromZero);
                lblYNSE.Text = tempse.ToString();
            }

            // Setting this last re-enables the change handlers only after every control has been
            // filled.
            isFirst = false;
        }

        /// <summary>
        /// 控制按钮是否可用
        /// </summary>
        private void SetButtonEnabled()
        {
            // With 3 rows, handle 0 disables Previous and handle 2 disables Next. A single row
            // disables both.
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
        /// 显示上一笔或者下一笔数据
        /// </summary>
        /// <param name="IsMoveNext"></param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            // The Yes path validates, writes and saves. Each failed check returns without moving,
            // so the user stays on the edited row.
            if (IsChanged)
            {
                if (MessageDialog.Show(1070611) == DialogResult.Yes)
                {
                    if (!checkSJYNSE())
                    {
                        isFirst = false;
                        return;
                    }
                    if (txtSJGZNX.Value == 0 && txtYFGZ.Value > 0)
                    {
                        MessageDialog.Show(1070616);
                        isFirst = false;
                        txtSJGZNX.Focus();
                        return;
                    }
                    // The row is written before the date check, so a date failure leaves the
                    // edited values in the row but unsaved.
                    UpdateRow();
                    string temp = PeldaLin.IEDP.PTFrameWork.Declaration.ValidateDate(
                        dteStart.DateTime, dteEnd.DateTime);
                    if (temp != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, temp);
                        MessageDialog.Show(1070614, temp);
                        isFirst = false;
                        return;
                    }
                    UpdateTable001();
                }
                else
                {
                    // The No path copies the snapshot back over the grid row, discarding the
                    // edits. The first argument receives the data, as the call in Load shows.
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow((m_grid.GridDataSet.Tables[0])
                            .Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
            // m_RowHandle and the grid view's focus are moved together; the buttons' enabled state
            // guards the bounds.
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
            // A new snapshot of the newly shown row is taken only after InitShowData has zeroed
            // and loaded it.
            PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dtSave.Rows[0], (m_grid.GridDataSet.Tables[0])
                    .Rows[m_RowHandle]);
        }

        private void UpdateRow()
        {
            // Dates are stored as text in "yyyy-MM-dd" form, which InitShowData can parse back.
            dr["F05009060"] = dteStart.DateTime.ToString("yyyy-MM-dd");
            dr["F05009070"] = dteEnd.DateTime.ToString("yyyy-MM-dd");
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            dr["F05009080"] = txtYFGZ.Value;
            dr["F05009090"] = txtMZE.Value;
            dr["F05009100"] = txtSJGZNX.Value;
            dr["F05009110"] = txtJBYLBXJ.Value;
            dr["F05009120"] = txtYiLiao.Value;
            dr["F05009130"] = txtSYBXJ.Value;
            dr["F05009140"] = txtZFGJJ.Value;
            dr["F05009150"] = txtQTMSSD.Value;
            dr["F05009160"] = lblMSXMHJ.Text;
            // These five columns are assigned only when the displayed text differs from the stored
            // text, so unchanged values are not rewritten.
            if (!dr["F05009908"].ToString().Equals(lblZMSXMHJ.Text))
            {
                dr["F05009908"] = lblZMSXMHJ.Text;
            }
            if (!dr["F05009909"].ToString().Equals(txtBZSSD.Text))
            {
                dr["F05009909"] = txtBZSSD.Text;
            }
            if (!dr["F05009910"].ToString().Equals(txtYJSE.Text))
            {
                dr["F05009910"] = txtYJSE.Text;
            }
            if (!dr["F05009911"].ToString().Equals(txtYKSE.Text))
            {
                dr["F05009911"] = txtYKSE.Text;
            }
            if (!dr["F05009912"].ToString().Equals(lblSJYNSE.Text))
            {
                dr["F05009912"] = lblSJYNSE.Text;
            }

            dr["F05009180"] = lblFYKCBZ.Text;
            dr["F05009190"] = lblYNSSDE.Text;
            // The label holds the rate in display form, so it is converted back to a decimal
            // before storing.
            dr["F05009200"] = PeldaLin.IEDP.PTFrameWork.Declaration.SLConvertStrToDecimal(lblSL.Text);
            dr["F05009210"] = lblSSKCS.Text;
            dr["F05009220"] = lblYNSE.Text;
        }

        private void txtSJGZNX_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Values above 12 are clamped, so entering 15 stores 12 in F05009100 before
                // recalculation.
                if (txtSJGZNX.Value > 12)
                {
                    txtSJGZNX.Value = 12;
                }
                dr["F05009100"] = txtSJGZNX.Value;
                // TableAutoCalculate updates dependent columns in the row. InitShowData then
                // refreshes every control, because any computed field may have changed.
                m_grid.TableAutoCalculate(m_RowHandle, "F05009100");
                InitShowData();
                IsChanged = true;
            }
        }

        private void SeveranceIncomeForm_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so Enter pressed in any child control moves focus
            // to the next control as Tab would.
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        private void SeveranceIncomeForm_Load(object sender, EventArgs e)
        {
             FormBorderStyle = FormBorderStyle.FixedDialog; 
            // Suppresses the change handlers that fire while InitShowData fills the controls.
            isFirst = true;
            InitShowData();
            // The snapshot is taken after InitShowData, so it includes the zeroing and the fixed
            // description written there.
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow row = dtSave.NewRow();
            PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(row, dr);
            dtSave.Rows.Add(row);
            PeldaLin.IEDP.PTFrameWork.Declaration.ControlState(this);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Set before navigating so that reloading the next row does not mark it as changed or
            // trigger recalculation.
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
            // Checks the tax totals first; a failure also sets the grid's error flag.
            if (!checkSJYNSE())
            {
                return;
            }
            DateTime dt = dteStart.DateTime;
            // A DateEdit with no value reports DateTime.MinValue, so this detects an empty start
            // or end date.
            if (dt.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteStart.Focus();
                return;
            }
            dt = dteEnd.DateTime;
            if (dt.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteEnd.Focus();
                return;
            }
            // The row is written back even when nothing changed; only the save itself depends on
            // the check below.
            UpdateRow();

            // Newly added rows are always saved, even if no value was edited in this dialog.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                // A positive income with zero working years is rejected before saving.
                if (txtSJGZNX.Value == 0 && txtYFGZ.Value > 0)
                {
                    MessageDialog.Show(1070616);
                    txtSJGZNX.Focus();
                    return;
                }
                string temp = PeldaLin.IEDP.PTFrameWork.Declaration.ValidateDate(
                    dteStart.DateTime, dteEnd.DateTime);
                if (temp != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, temp);
                    MessageDialog.Show(1070617, temp);
                    return;
                }

                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);
            }
        }

        private void UpdateTable001()
        {
            try
            {
                // On success, IsChanged is cleared and the snapshot is refreshed from dr, so a
                // later discard restores the saved state rather than the original one.
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070608);
                    IsChanged = false;
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070618);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported but not rethrown. IsChanged stays set, so closing the
                // form prompts again.
                MessageDialog.Show(1070619, ex.Message);
            }

        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                IsChanged = true;
            }
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                IsChanged = true;
            }
        }

        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009080"] = txtYFGZ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009080");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtMZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009090"] = txtMZE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009090");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtJBYLBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009110"] = txtJBYLBXJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009110");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtYiLiao_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009120"] = txtYiLiao.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009120");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtSYBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009130"] = txtSYBXJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009130");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtCCYZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009230"] = txtCCYZ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009230");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtZFGJJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009140"] = txtZFGJJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009140");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtQTMSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009150"] = txtQTMSSD.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009150");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009911"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009911");
                InitShowData();
                IsChanged = true;
            }
        }

        private void SeveranceIncomeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
            {
                // Unlike the Save button, this path saves without the tax or date checks.
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow((m_grid.GridDataSet.Tables[0])
                            .Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        private void txtYFGZ_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the event handled cancels the spin step, so the up and down spin actions do
            // not change the value. Most numeric editors share this handler.
            e.Handled = true;
        } 

        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009910"] = txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009910");
                InitShowData();
                IsChanged = true;
            }
        }

        private void txtBZSSD_EditValueChanged_1(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05009909"] = txtBZSSD.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009909");
                InitShowData();
                IsChanged = true;
            }
        }

        private void lblYNSE_TextChanged(object sender, EventArgs e)
        {
            // The computed tax label also triggers recalculation when its text changes outside
            // loading, so it feeds back into the row like an input.
            if (!isFirst)
            {
                dr["F05009220"] = lblYNSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05009220"); 
                InitShowData();
                IsChanged = true;
            }
        }

        private bool checkSJYNSE()
        {
            // Fails when the tax due is less than the taxes already paid plus withheld, for
            // example 100 against 60 + 50 = 110. The grid's IsHaveError flag records the outcome.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE))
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date editors are disabled and read-only, so their change handlers fire only from
        /// code. The hidden txtCGBZ and txtDSZNBT have no value-changed handler. The hidden txtCCYZ
        /// writes F05009230, which InitShowData never reads back.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.txtQTMSSD = new DevExpress.XtraEditors.SpinEdit();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label27 = new NumberFormatLabel();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.lblYNSE = new NumberFormatLabel();
            this.label36 = new NumberFormatLabel();
            this.lblSSKCS = new NumberFormatLabel();
            this.lblSJYNSE = new NumberFormatLabel();
            this.label30 = new NumberFormatLabel();
            this.lblSL = new NumberFormatLabel();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.label28 = new NumberFormatLabel();
            this.lblYNSSDE = new NumberFormatLabel();
            this.label26 = new NumberFormatLabel();
            this.label31 = new NumberFormatLabel();
            this.label29 = new NumberFormatLabel();
            this.label21 = new NumberFormatLabel();
            this.label23 = new NumberFormatLabel();
            this.txtCGBZ = new DevExpress.XtraEditors.SpinEdit();
            this.label25 = new NumberFormatLabel();
            this.txtDSZNBT = new DevExpress.XtraEditors.SpinEdit();
            this.txtYFGZ = new DevExpress.XtraEditors.SpinEdit();
            this.txtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIDCode = new NumberFormatLabel();
            this.lblIDType = new NumberFormatLabel();
            this.lblWorkCode = new NumberFormatLabel();
            this.lblName = new NumberFormatLabel();
            this.label4 = new NumberFormatLabel();
            this.label5 = new NumberFormatLabel();
            this.label6 = new NumberFormatLabel();
            this.label3 = new NumberFormatLabel();
            this.label2 = new NumberFormatLabel();
            this.label1 = new NumberFormatLabel();
            this.txtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.txtYiLiao = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numberFormatLabel1 = new NumberFormatLabel();
            this.lblZMSXMHJ = new NumberFormatLabel();
            this.txtBZSSD = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel2 = new NumberFormatLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMSXMHJ = new NumberFormatLabel();
            this.lblFYKCBZ = new NumberFormatLabel();
            this.label20 = new NumberFormatLabel();
            this.label11 = new NumberFormatLabel();
            this.label12 = new NumberFormatLabel();
            this.label13 = new NumberFormatLabel();
            this.txtCCYZ = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel3 = new NumberFormatLabel();
            this.label10 = new NumberFormatLabel();
            this.label9 = new NumberFormatLabel();
            this.txtJBYLBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new NumberFormatLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMZE = new DevExpress.XtraEditors.SpinEdit();
            this.txtSJGZNX = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new NumberFormatLabel();
            this.label14 = new NumberFormatLabel();
            this.label7 = new NumberFormatLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSZNBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJGZNX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(326, 430);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 8;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(429, 430);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(635, 429);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 9;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // txtQTMSSD
            // 
            this.txtQTMSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQTMSSD.Location = new System.Drawing.Point(344, 45);
            this.txtQTMSSD.Name = "txtQTMSSD";
            this.txtQTMSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtQTMSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQTMSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtQTMSSD.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtQTMSSD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQTMSSD.Properties.Mask.EditMask = "n";
            this.txtQTMSSD.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtQTMSSD.Size = new System.Drawing.Size(100, 21);
            this.txtQTMSSD.TabIndex = 4;
            this.txtQTMSSD.EditValueChanged += new System.EventHandler(this.txtQTMSSD_EditValueChanged);
            this.txtQTMSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(532, 430);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 6;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.lblSJYNSE);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Location = new System.Drawing.Point(15, 294);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 129);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.IsCurrency = true;
            this.label27.Location = new System.Drawing.Point(277, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 61;
            this.label27.Text = "已缴税额：";
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYJSE.Location = new System.Drawing.Point(342, 47);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.txtYJSE.TabIndex = 8;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(114, 52);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSE.TabIndex = 68;
            this.lblYNSE.TextChanged += new System.EventHandler(this.lblYNSE_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(50, 52);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(605, 24);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 12);
            this.lblSSKCS.TabIndex = 66;
            this.lblSSKCS.Tag = "";
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(342, 87);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblSJYNSE.TabIndex = 62;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(526, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(345, 24);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(100, 12);
            this.lblSL.TabIndex = 64;
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYKSE.Location = new System.Drawing.Point(606, 47);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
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
            this.txtYKSE.TabIndex = 9;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(301, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率：";
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(114, 24);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDE.TabIndex = 62;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(26, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.IsCurrency = true;
            this.label31.Location = new System.Drawing.Point(253, 87);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 12);
            this.label31.TabIndex = 59;
            this.label31.Text = "实际应纳税额：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(539, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 60;
            this.label29.Text = "已扣税额：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.IsCurrency = true;
            this.label21.Location = new System.Drawing.Point(42, 167);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 12);
            this.label21.TabIndex = 57;
            this.label21.Text = "通讯费补贴：";
            this.label21.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.IsCurrency = true;
            this.label23.Location = new System.Drawing.Point(257, 167);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 58;
            this.label23.Text = "独生子女补贴：";
            this.label23.Visible = false;
            // 
            // txtCGBZ
            // 
            this.txtCGBZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCGBZ.Location = new System.Drawing.Point(609, 163);
            this.txtCGBZ.Name = "txtCGBZ";
            this.txtCGBZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCGBZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtCGBZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtCGBZ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtCGBZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCGBZ.Properties.Mask.EditMask = "n";
            this.txtCGBZ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtCGBZ.Size = new System.Drawing.Size(100, 21);
            this.txtCGBZ.TabIndex = 7;
            this.txtCGBZ.Visible = false;
            this.txtCGBZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.IsCurrency = true;
            this.label25.Location = new System.Drawing.Point(542, 167);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 56;
            this.label25.Text = "车改补助：";
            this.label25.Visible = false;
            // 
            // txtDSZNBT
            // 
            this.txtDSZNBT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDSZNBT.Location = new System.Drawing.Point(349, 163);
            this.txtDSZNBT.Name = "txtDSZNBT";
            this.txtDSZNBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtDSZNBT.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDSZNBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDSZNBT.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtDSZNBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDSZNBT.Properties.Mask.EditMask = "n";
            this.txtDSZNBT.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtDSZNBT.Size = new System.Drawing.Size(100, 21);
            this.txtDSZNBT.TabIndex = 6;
            this.txtDSZNBT.Visible = false;
            this.txtDSZNBT.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // txtYFGZ
            // 
            this.txtYFGZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYFGZ.Location = new System.Drawing.Point(124, 97);
            this.txtYFGZ.Name = "txtYFGZ";
            this.txtYFGZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYFGZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYFGZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYFGZ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYFGZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYFGZ.Properties.Mask.EditMask = "n";
            this.txtYFGZ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYFGZ.Size = new System.Drawing.Size(100, 21);
            this.txtYFGZ.TabIndex = 1;
            this.txtYFGZ.EditValueChanged += new System.EventHandler(this.txtYFGZ_EditValueChanged);
            this.txtYFGZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // txtZFGJJ
            // 
            this.txtZFGJJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZFGJJ.Location = new System.Drawing.Point(114, 46);
            this.txtZFGJJ.Name = "txtZFGJJ";
            this.txtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtZFGJJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZFGJJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtZFGJJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtZFGJJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZFGJJ.Properties.Mask.EditMask = "n";
            this.txtZFGJJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtZFGJJ.Size = new System.Drawing.Size(100, 21);
            this.txtZFGJJ.TabIndex = 3;
            this.txtZFGJJ.EditValueChanged += new System.EventHandler(this.txtZFGJJ_EditValueChanged);
            this.txtZFGJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(605, 44);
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
            this.dteStart.Enabled = false;
            this.dteStart.Location = new System.Drawing.Point(345, 44);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(605, 22);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(345, 22);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(114, 22);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(114, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(514, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(253, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(74, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(514, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(253, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(74, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // txtSYBXJ
            // 
            this.txtSYBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSYBXJ.Location = new System.Drawing.Point(605, 18);
            this.txtSYBXJ.Name = "txtSYBXJ";
            this.txtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtSYBXJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSYBXJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSYBXJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSYBXJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSYBXJ.Properties.Mask.EditMask = "n";
            this.txtSYBXJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtSYBXJ.Size = new System.Drawing.Size(100, 21);
            this.txtSYBXJ.TabIndex = 2;
            this.txtSYBXJ.EditValueChanged += new System.EventHandler(this.txtSYBXJ_EditValueChanged);
            this.txtSYBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // txtYiLiao
            // 
            this.txtYiLiao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYiLiao.Location = new System.Drawing.Point(345, 18);
            this.txtYiLiao.Name = "txtYiLiao";
            this.txtYiLiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYiLiao.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYiLiao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYiLiao.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYiLiao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYiLiao.Properties.Mask.EditMask = "n";
            this.txtYiLiao.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYiLiao.Size = new System.Drawing.Size(100, 21);
            this.txtYiLiao.TabIndex = 1;
            this.txtYiLiao.EditValueChanged += new System.EventHandler(this.txtYiLiao_EditValueChanged);
            this.txtYiLiao.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numberFormatLabel1);
            this.groupBox2.Controls.Add(this.lblZMSXMHJ);
            this.groupBox2.Controls.Add(this.txtBZSSD);
            this.groupBox2.Controls.Add(this.numberFormatLabel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.lblMSXMHJ);
            this.groupBox2.Controls.Add(this.lblFYKCBZ);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtQTMSSD);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtZFGJJ);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtCCYZ);
            this.groupBox2.Controls.Add(this.txtSYBXJ);
            this.groupBox2.Controls.Add(this.numberFormatLabel3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtYiLiao);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtJBYLBXJ);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtCGBZ);
            this.groupBox2.Controls.Add(this.txtDSZNBT);
            this.groupBox2.Location = new System.Drawing.Point(15, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(728, 164);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(502, 136);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(101, 12);
            this.numberFormatLabel1.TabIndex = 65;
            this.numberFormatLabel1.Text = "总免税项目合计：";
            // 
            // lblZMSXMHJ
            // 
            this.lblZMSXMHJ.IsCurrency = true;
            this.lblZMSXMHJ.Location = new System.Drawing.Point(605, 136);
            this.lblZMSXMHJ.Name = "lblZMSXMHJ";
            this.lblZMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblZMSXMHJ.Size = new System.Drawing.Size(100, 12);
            this.lblZMSXMHJ.TabIndex = 68;
            // 
            // txtBZSSD
            // 
            this.txtBZSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBZSSD.Location = new System.Drawing.Point(345, 131);
            this.txtBZSSD.Name = "txtBZSSD";
            this.txtBZSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtBZSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtBZSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtBZSSD.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtBZSSD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBZSSD.Properties.Mask.EditMask = "n";
            this.txtBZSSD.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtBZSSD.Size = new System.Drawing.Size(100, 21);
            this.txtBZSSD.TabIndex = 66;
            this.txtBZSSD.EditValueChanged += new System.EventHandler(this.txtBZSSD_EditValueChanged_1);
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(274, 136);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel2.TabIndex = 67;
            this.numberFormatLabel2.Text = "免税所得：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(25, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 1);
            this.panel1.TabIndex = 63;
            // 
            // lblMSXMHJ
            // 
            this.lblMSXMHJ.IsCurrency = true;
            this.lblMSXMHJ.Location = new System.Drawing.Point(345, 78);
            this.lblMSXMHJ.Name = "lblMSXMHJ";
            this.lblMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMSXMHJ.Size = new System.Drawing.Size(100, 12);
            this.lblMSXMHJ.TabIndex = 42;
            // 
            // lblFYKCBZ
            // 
            this.lblFYKCBZ.IsCurrency = true;
            this.lblFYKCBZ.Location = new System.Drawing.Point(114, 136);
            this.lblFYKCBZ.Name = "lblFYKCBZ";
            this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFYKCBZ.Size = new System.Drawing.Size(100, 12);
            this.lblFYKCBZ.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(26, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "费用扣除标准：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(253, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "免税项目合计：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(301, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "其他：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new System.Drawing.Point(38, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 37;
            this.label13.Text = "住房公积金：";
            // 
            // txtCCYZ
            // 
            this.txtCCYZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCCYZ.Location = new System.Drawing.Point(606, 46);
            this.txtCCYZ.Name = "txtCCYZ";
            this.txtCCYZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCCYZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtCCYZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtCCYZ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtCCYZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCCYZ.Properties.Mask.EditMask = "n";
            this.txtCCYZ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtCCYZ.Size = new System.Drawing.Size(100, 21);
            this.txtCCYZ.TabIndex = 2;
            this.txtCCYZ.Visible = false;
            this.txtCCYZ.EditValueChanged += new System.EventHandler(this.txtCCYZ_EditValueChanged);
            this.txtCCYZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(535, 50);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel3.TabIndex = 35;
            this.numberFormatLabel3.Text = "财产原值：";
            this.numberFormatLabel3.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(522, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "失业保险金：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(241, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "基本医疗保险金：";
            // 
            // txtJBYLBXJ
            // 
            this.txtJBYLBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJBYLBXJ.Location = new System.Drawing.Point(114, 18);
            this.txtJBYLBXJ.Name = "txtJBYLBXJ";
            this.txtJBYLBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtJBYLBXJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJBYLBXJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJBYLBXJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtJBYLBXJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtJBYLBXJ.Properties.Mask.EditMask = "n";
            this.txtJBYLBXJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtJBYLBXJ.Size = new System.Drawing.Size(100, 21);
            this.txtJBYLBXJ.TabIndex = 0;
            this.txtJBYLBXJ.EditValueChanged += new System.EventHandler(this.txtJBYLBXJ_EditValueChanged);
            this.txtJBYLBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(14, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "基本养老保险金：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(12, 500);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(680, 1);
            this.panel2.TabIndex = 64;
            this.panel2.Visible = false;
            // 
            // txtMZE
            // 
            this.txtMZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMZE.Location = new System.Drawing.Point(357, 97);
            this.txtMZE.Name = "txtMZE";
            this.txtMZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtMZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtMZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtMZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtMZE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMZE.Properties.Mask.EditMask = "n";
            this.txtMZE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtMZE.Size = new System.Drawing.Size(100, 21);
            this.txtMZE.TabIndex = 2;
            this.txtMZE.EditValueChanged += new System.EventHandler(this.txtMZE_EditValueChanged);
            this.txtMZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // txtSJGZNX
            // 
            this.txtSJGZNX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSJGZNX.Location = new System.Drawing.Point(617, 97);
            this.txtSJGZNX.Name = "txtSJGZNX";
            this.txtSJGZNX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtSJGZNX.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSJGZNX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSJGZNX.Properties.IsFloatValue = false;
            this.txtSJGZNX.Properties.Mask.EditMask = "N00";
            this.txtSJGZNX.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtSJGZNX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSJGZNX.Size = new System.Drawing.Size(100, 21);
            this.txtSJGZNX.TabIndex = 3;
            this.txtSJGZNX.EditValueChanged += new System.EventHandler(this.txtSJGZNX_EditValueChanged);
            this.txtSJGZNX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtYFGZ_Spin);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new System.Drawing.Point(514, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "实际工作年限数：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(301, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "免征额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(13, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "一次性补偿收入额：";
            // 
            // SeveranceIncomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 463);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtSJGZNX);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtMZE);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtYFGZ);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPJCLDHTYCXBCB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "解除劳动合同一次性补偿收入明细表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SeveranceIncomeForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SeveranceIncomeForm_KeyUp);
            this.Load += new System.EventHandler(this.SeveranceIncomeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDSZNBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYFGZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJGZNX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
