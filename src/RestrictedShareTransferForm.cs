/*
 * Edits one row of the grid's first data table in a dialog, with a base data group, a
 * restricted-share transfer income group and a tax group. The constructor takes the row index from
 * the form parameters, and Load fills the controls from that DataRow and keeps a one-row copy of
 * it as a rollback snapshot. Each numeric editor writes its value into the row, asks the grid's
 * TableAutoCalculate to recompute the dependent columns, then redisplays them and marks the form
 * changed. Saving, closing and moving to the previous or next row all go through UpdateRow and
 * UpdateTable017, or restore the row from the snapshot when the user declines to save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;
using DevExpress.XtraGrid.Columns;

namespace PeldaLin.IEDP.PTDeclaration
{
    #region RestrictedShareTransferForm
    public partial class RestrictedShareTransferForm : Form
    {
        /// <summary>
        /// Grid that owns the dataset being edited; it recalculates the row, persists the data,
        /// moves its focused row and holds the shared IsHaveError flag.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        private readonly FormParams m_fparam;
        /// <summary>
        /// True once an edit has been written into the row and not yet saved; it makes closing and
        /// row navigation ask whether to save.
        /// </summary>
        private Boolean isChanged;
        /// <summary>
        /// While true, the EditValueChanged handlers do nothing, so loading values into the editors
        /// does not write them back or trigger recalculation; InitShowData clears it when filling
        /// ends.
        /// </summary>
        private Boolean isFirst;
        /// <summary>
        /// Live row for m_RowHandle; the editors write into it directly, so the grid's data changes
        /// before any save.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// One-row clone of the grid table holding the row as loaded or last saved; it is the
        /// source for rollback when the user declines to save.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// Index into Tables[0].Rows, kept in step with the grid's focused row by FocusRowChanged.
        /// </summary>
        private Int32 m_RowHandle;

        public RestrictedShareTransferForm(FormParams fparam, PTBaseGrid grid)
        {
            this.m_fparam = fparam;
            this.m_grid = grid;
            this.m_RowHandle = this.m_fparam.RowHandle;
            // Prepares the grid's calculation for this row before the controls are created.
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
        }

        private void InitShowData()
        {
            // Re-read on every call, so after navigation dr points at the newly selected row.
            dr = m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle];
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();
            TableInfo tableInfo = new TableInfo(TableName.T0501707);

            // The DataRow indexer returns DBNull.Value rather than null for an empty column, so
            // this test passes and DBNull's ToString() clears the label.
            if (dr["F05017010"] != null)//工号
            {
                this.lblWorkCode.Text = dr["F05017010"].ToString();
            }
            if (dr["F05017020"] != null)//姓名
            {
                this.lblName.Text = dr["F05017020"].ToString();
            }
            if (dr["F05017030"] != null)//身份证件类型
            {
                this.lblIDType.Text = dr["F05017030"].ToString();
            }
            if (dr["F05017040"] != null)//身份证件号码
            {
                this.lblIDCode.Text = dr["F05017040"].ToString();
            }
            // A value of "0" disables the reduction editor and any other non-empty value enables
            // it; an empty or null value leaves Enabled as the previous row set it.
            if (dr["F05017912"]!=null && dr["F05017912"].ToString()!="")
            {
                if (dr["F05017912"].ToString().Trim() == "0")
                {
                    txtJMSE.Enabled = false;
                }
                else
                {
                    txtJMSE.Enabled = true;
                }
            }
            if (dr["F05017050"] != null && dr["F05017050"].ToString().Length > 0)//所得起始日期
            {
                // The date is shown as year-month-day without zero padding, for example 2011-3-5,
                // and UpdateRow later parses this text back with DateTime.Parse.
                DateTime dtStart = DateTime.Parse(dr["F05017050"].ToString());
                this.dteStart.Text = dtStart.Year + "-" + dtStart.Month + "-" + dtStart.Day;
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }
            if (dr["F05017060"] != null && dr["F05017060"].ToString().Length > 0)//所得终止日期
            {
                DateTime dtEnd = DateTime.Parse(dr["F05017060"].ToString());
                this.dteEnd.Text = dtEnd.Year + "-" + dtEnd.Month + "-" + dtEnd.Day;
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }
            //限售股信息
            if (dr["F05017080"] != null)//证券账户号	F05017080	
            {
                this.txtBoxAccount.Text = dr["F05017080"].ToString();
            }
            if (dr["F05017090"] != null)//股票代码	F05017090	
            {
                this.txtBoxShareCode.Text = dr["F05017090"].ToString();
            }
            if (dr["F05017100"] != null)//股票名称	F05017100	
            {
                this.txtBoxShareName.Text = dr["F05017100"].ToString();
            }
            // Runs last, so isChanged and isFirst are cleared only after every editor holds the
            // row's values.
            SetCalculateData();
            this.isChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// Copies the input and calculated columns into the controls; the change handlers call it
        /// again after TableAutoCalculate so the labels show the recomputed results.
        /// </summary>
        private void SetCalculateData()
        {
            if (dr["F05017110"] != null)//每股计税价格	F05017110	
            {
                this.txtPricePerShare.Text = dr["F05017110"].ToString();
            }
            if (dr["F05017120"] != null)//转让股数	F05017120	
            {
                this.txtZRGS.EditValue = dr["F05017120"].ToString();
            }
            if (dr["F05017130"] != null)//转让收入额	F05017130	
            {
                this.lblZRSRE.Text = dr["F05017130"].ToString();
            }
            if (dr["F05017140"] != null)//限售股原值	F05017140	
            {
                this.txtXSGYZ.Text = dr["F05017140"].ToString();
            }
            if (dr["F05017150"] != null)//合理税费	F05017150	
            {
                this.txtHLSF.Text = dr["F05017150"].ToString();
            }
            if (dr["F05017160"] != null)//小计	F05017160	
            {
                this.lblXJ.Text = dr["F05017160"].ToString();
            }
            if (dr["F05017170"] != null)//应纳税所得额	F05017170	
            {
                this.lblYNSSDE.Text = dr["F05017170"].ToString();
            }
            if (dr["F05017180"] != null)//税率	F05017180	
            {
                // The stored decimal is turned into display text by SLConvertDecimalToStr, and
                // UpdateRow converts it back with SLConvertStrToDecimal; DBNull shows an empty
                // label.
                this.lblSL.Text = dr["F05017180"] == DBNull.Value ? string.Empty : Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05017180"]));
            }
            if (dr["F05017190"] != null)//应纳税额	F05017190	
            {
                this.lblYNSE.Text = dr["F05017190"].ToString();
            }
            if (dr["F05017200"] != null)//已缴税额	F05017200	
            {
                this.txtYJSE.Text = dr["F05017200"].ToString();
            }
            if (dr["F05017210"] != null)//已扣税额	F05017210	
            {
                this.txtYKSE.Text = dr["F05017210"].ToString();
            }
            if (dr["F05017220"] != null)//减免税额	F05017220	
            {
                this.txtJMSE.Text = dr["F05017220"].ToString();
            }
            //实际应纳税额
            if (dr["F05017908"] != null)//实际应纳税额	F05017908	
            {
                this.lblSJYNSE.Text = dr["F05017908"].ToString();
                // Only the display is changed here; for example, if the row holds 0.8 and
                // GetZdbzValue returned 1, the label shows "0" and UpdateRow then writes "0" back
                // into F05017908.
                if(dr["F05017908"] != DBNull.Value && Double.Parse(dr["F05017908"].ToString()) < CarShipTaxCfg.GetZdbzValue())//低于定税标准应纳税额改为0
                {
                    this.lblSJYNSE.Text = "0";
                }
            }
        }

        //按钮是否可用
        private void SetButtonEnabled()
        {
            // Index 0 disables Previous and the last index disables Next, so FocusRowChanged never
            // moves outside the table; with one row both are disabled, and with five rows index 4
            // disables only Next.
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

        private void RestrictedShareTransferForm_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.isFirst = true;
            this.InitShowData(); 
            // The snapshot is taken after InitShowData, so it holds the row as SetRowDataZero left
            // it.
            this.dtSave = this.m_grid.GridDataSet.Tables[0].Clone();
            DataRow drr = this.dtSave.NewRow();
            Declaration.ReturnSaveRow(drr, dr);
            this.dtSave.Rows.Add(drr);
        }

        private void RestrictedShareTransferForm_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void RestrictedShareTransferForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In both branches the close goes ahead, as e.Cancel is never set; declining copies
            // the snapshot back over the grid row, which undoes edits the handlers already wrote
            // into it.
            if (isChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    UpdateTable017();
                }
                else
                {
                    // Restores the values from when the row was loaded or last saved.
                    Declaration.ReturnSaveRow(this.m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        //每股计税价格
        private void txtPricePerShare_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                // Each handler follows the same order: write the editor's text into its column,
                // recompute the row with that column named as the trigger, redisplay the results,
                // then mark the form changed.
                dr["F05017110"] = this.txtPricePerShare.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017110");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //转让股数
        private void txtZRGS_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                long zrgs;
                // Rejects text that is not a whole number and any count above 999,999,999, so 12.5
                // or 1000000000 show the message; the row keeps its previous count and isChanged
                // is not set.
                if (!long.TryParse(Convert.ToString(txtZRGS.EditValue), out zrgs) || zrgs > 999999999)
                {
                    MessageBox.Show("您输入的值超出范围!");
                    return;
                }
                dr["F05017120"] = txtZRGS.EditValue;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017120");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //限售股原值
        private void txtXSGYZ_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                dr["F05017140"] = this.txtXSGYZ.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017140");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //合理税费
        private void txtHLSF_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                dr["F05017150"] = this.txtHLSF.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017150");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //已缴税额
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                // Runs against the editors' current values before anything is written, so a
                // rejected amount never reaches the row or the recalculation.
                if (!CheckSJYNSE())
                {
                    return;
                }
                dr["F05017200"] = this.txtYJSE.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017200");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //已扣税额
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                if (!CheckSJYNSE())
                {
                    return;
                }
                dr["F05017210"] = this.txtYKSE.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017210");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }
        //减免税额
        private void txtJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (isFirst == false)
            {
                if (!CheckSJYNSE())
                {
                    return;
                }
                dr["F05017220"] = this.txtJMSE.Text;
                m_grid.TableAutoCalculate(this.m_RowHandle, "F05017220");
                this.SetCalculateData();
                this.isChanged = true;
            }
        }

        //实际应纳税额不能小于0
        private bool CheckSJYNSE()
        {
            // Fails when paid, withheld and reduced tax together exceed the tax payable; for
            // example 300 + 500 + 300 = 1100 against 1000 fails, while 300 + 500 + 200 = 1000
            // passes.
            if (Declaration.GetConrolValue(this.lblYNSE) < (Declaration.GetConrolValue(this.txtYJSE) +
                Declaration.GetConrolValue(this.txtYKSE) + Declaration.GetConrolValue(this.txtJMSE)))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                // The error flag lives on the grid and is shared with it, so each check either
                // sets or clears it.
                m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                m_grid.IsHaveError = false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckSJYNSE())
            {
                return;
            }
            String strMessage = "";
            // An empty date editor reports DateTime.MinValue, which this test uses to mean no date
            // was entered.
            if (this.dteStart.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070503);
                this.dteStart.Focus();
                return;
            }
            if (this.dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070504);
                this.dteEnd.Focus();
                return;
            }
            // Must run before the isChanged test below, because UpdateRow is what notices edits to
            // the dates and the account, code and name boxes.
            UpdateRow();

            // Added rows are saved even without edits. UpdateRow sets isChanged when the dates or
            // the account, code and name boxes differ from the row.
            if (this.isChanged || this.m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle].RowState == DataRowState.Added)
            {
                // An empty string from ValidateDate means the period is accepted; any other text
                // is logged, shown and stops the save.
                strMessage = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (strMessage != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, strMessage);
                    MessageDialog.Show(1070505, strMessage);
                    this.dteStart.Focus();
                    return;
                }
                this.UpdateTable017();
            }
            else
            {
                // Reached when nothing changed and the row is not newly added, so nothing is
                // persisted.
                MessageDialog.Show(1070506);
            }
        }

        private void UpdateRow()
        {
            // Stamped on every call, even when no other column differs.
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            // A DBNull date always counts as a change; otherwise the stored and shown dates are
            // compared after both are parsed, so differences in format alone do not count.
            if (dr["F05017050"] == DBNull.Value || DateTime.Parse(dr["F05017050"].ToString()) != DateTime.Parse(this.dteStart.Text))//所得起始日期
            {
                dr["F05017050"] = DateTime.Parse(this.dteStart.Text);
                this.isChanged = true;
            }
            if (dr["F05017060"] == DBNull.Value || DateTime.Parse(dr["F05017060"].ToString()) != DateTime.Parse(this.dteEnd.Text))///所得终止日期
            {
                dr["F05017060"] = DateTime.Parse(this.dteEnd.Text);
                this.isChanged = true;
            }
            if (dr["F05017080"].ToString() != this.txtBoxAccount.Text)
            {
                dr["F05017080"] = this.txtBoxAccount.Text;//证券账户号F05017080 ,
                this.isChanged = true;
            }
            if (dr["F05017090"].ToString() != this.txtBoxShareCode.Text)
            {
                dr["F05017090"] = this.txtBoxShareCode.Text;//股票代码F05017090 ,
                this.isChanged = true;
            }
            if (dr["F05017100"].ToString() != this.txtBoxShareName.Text)
            {
                dr["F05017100"] = this.txtBoxShareName.Text;//股票名称F05017100 ,
                this.isChanged = true;
            }
            //限售股信息
            //计算依据
            if (dr["F05017110"].ToString() != this.txtPricePerShare.Text)//每股计税价格F05017110 ,
            {
                dr["F05017110"] = this.txtPricePerShare.Text;
            }
            if (dr["F05017120"].ToString() != this.txtZRGS.EditValue.ToString())//转让股数F05017120 ,
            {
                dr["F05017120"] = this.txtZRGS.EditValue;
            }
            if (dr["F05017130"].ToString() != this.lblZRSRE.Text)//转让收入额F05017130 ,
            {
                dr["F05017130"] = this.lblZRSRE.Text;
            }
            if (dr["F05017140"].ToString() != this.txtXSGYZ.Text)//限售股原值F05017140 ,
            {
                dr["F05017140"] = this.txtXSGYZ.Text;
            }
            if (dr["F05017150"].ToString() != this.txtHLSF.Text)//合理税费F05017150 ,
            {
                dr["F05017150"] = this.txtHLSF.Text;
            }
            if (dr["F05017160"].ToString() != this.lblXJ.Text)//小计F05017160 ,
            {
                dr["F05017160"] = this.lblXJ.Text;
            }
            if (dr["F05017170"].ToString() != this.lblYNSSDE.Text)//应纳税所得额F05017170 ,
            {
                dr["F05017170"] = this.lblYNSSDE.Text;
            }
            // Empty controls are skipped so a blank tax field never overwrites the stored value;
            // the rate label compares the formatted text with the stored decimal's string and
            // converts the text back on any difference.
            if (this.lblSL.Text!="" && dr["F05017180"].ToString() != this.lblSL.Text)//税率F05017180 ,
            {
                dr["F05017180"] = Declaration.SLConvertStrToDecimal(this.lblSL.Text);
            }
            if (this.lblYNSE.Text!="" && dr["F05017190"].ToString() != this.lblYNSE.Text)//应纳税额F05017190 ,
            {
                dr["F05017190"] = this.lblYNSE.Text;
            }
            if (this.txtYJSE.Text!="" && dr["F05017200"].ToString() != this.txtYJSE.Text)//已缴税额F05017200 ,
            {
                dr["F05017200"] = this.txtYJSE.Text;
            }
            if (this.txtYKSE.Text!="" && dr["F05017210"].ToString() != this.txtYKSE.Text)//已扣税额F05017210 ,
            {
                dr["F05017210"] = this.txtYKSE.Text;
            }
            if (this.txtJMSE.Text!="" && dr["F05017220"].ToString() != this.txtJMSE.Text)//减免税额F05017220 ,
            {
                dr["F05017220"] = this.txtJMSE.Text;
            }
            if (this.lblSJYNSE.Text!="" && dr["F05017908"].ToString() != this.lblSJYNSE.Text)//实际应纳税额F05017908 
            {
                dr["F05017908"] = this.lblSJYNSE.Text;
            }
        }

        private void UpdateTable017()
        {
            try
            {
                // UpdateData persists the grid's data; on success the snapshot is refreshed from
                // dr so a later rollback returns to the saved values rather than the loaded ones.
                if (this.m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    this.isChanged = false;
                    Declaration.ReturnSaveRow(this.dtSave.Rows[0], dr);
                }
                else
                {
                    // Kept true so that closing or navigating asks again; an exception shows its
                    // message and leaves isChanged as it was.
                    this.isChanged = true;
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070508);
                }
            }
            catch (Exception ex)
            {
                MessageDialog.Show(1070509, ex.Message);
            }
        }

        /// <summary>
        /// isMoveNext picks the direction; the button handlers set isFirst before calling so that
        /// no editor writes back while the next row loads.
        /// </summary>
        private void FocusRowChanged(Boolean isMoveNext)
        {
            if (isChanged == true)
            {
                // A failed tax check keeps the form on the current row and re-enables the
                // handlers, since InitShowData, which would clear isFirst, is not reached.
                if (!CheckSJYNSE())
                {
                    isFirst = false;
                    return;
                }
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();
                    UpdateTable017();
                    // Still true after a save attempt means UpdateData failed or threw, so the
                    // form stays on the current row.
                    if (this.isChanged)
                    {
                        isFirst = false;
                        return;
                    }
                }
                else
                {
                    // Declining discards the edits by copying the snapshot back over the current
                    // grid row before leaving it.
                    Declaration.ReturnSaveRow(this.m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle], dtSave.Rows[0]);
                }
            }
            if (isMoveNext)
            {
                m_RowHandle = m_RowHandle + 1;
                // The index and the grid's focused row move together so that InitShowData reads
                // the row the grid now shows.
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle = m_RowHandle - 1;
                m_grid.grdvPTBase.MovePrev();
            }
            InitShowData();
            // Refreshes the snapshot from the newly shown row, with the same argument order used
            // when the snapshot is first filled, so a later rollback targets this row's values.
            Declaration.ReturnSaveRow(this.dtSave.Rows[0], this.m_grid.GridDataSet.Tables[0].Rows[this.m_RowHandle]);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FocusRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FocusRowChanged(true);
        }
    }
    #endregion
}
