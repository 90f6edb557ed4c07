/*
 * Edits one row of the grid's first data table at a time in a dialog, showing its columns in
 * labels and spin editors and moving through neighbouring rows with Previous and Next. Each
 * editor's change handler writes the typed value into the shared row dr, asks the grid to
 * recalculate from that column, redraws every field from the row through setCalculateData, and
 * sets IsChanged. A one-row copy in dtSave holds the row as last loaded or saved, so unsaved edits
 * can be rolled back when the user declines to save on navigation or close. Saving runs
 * checkSJYNSE, then UpdateRow copies all controls back into the row, and UpdateTable001 calls the
 * grid's UpdateData. While isFirst is true, every change handler returns at once, so filling the
 * controls from data does not count as an edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseClasses = PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP;
using System.Data;
namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Dialog bound to a single PTBaseGrid; m_RowHandle, dr, dtSave and the flags below are shared
    /// by every handler and must stay in step with the grid's focused row.
    /// </summary>
    public class frmPTSHYGZMXB : Form
    {
        /// <summary>
        /// Grid that owns the DataSet; every read, recalculation and save goes through it.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Set by each accepted edit. Cleared by InitShowData and by a successful save. Checked
        /// before moving to another row or closing.
        /// </summary>
        private bool IsChanged = false;           // 单条属性是否改变标志
        /// <summary>
        /// Row currently shown, re-fetched by InitShowData from Tables[0].Rows[m_RowHandle]; edits
        /// are written straight into it.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// One-row table with the grid table's schema, holding a copy of the shown row as loaded or
        /// last saved; it is the source for rolling back.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// Set when txtJMSE rejects a value, so the next Enter release does not also move focus;
        /// every KeyUp clears it.
        /// </summary>
        private bool isAlert;            //弹出窗口标志
        /// <summary>
        /// While true, all EditValueChanged handlers do nothing; InitShowData clears it once the
        /// controls are filled.
        /// </summary>
        private bool isFirst;           //第一次加载数据 或者保存另外的数据
        /// <summary>
        /// Index into Tables[0].Rows; SetButtonEnabled disables the buttons at the ends so
        /// navigation keeps it within 0..Count-1.
        /// </summary>
        private int m_RowHandle;

        FormParams param;

        /// <summary>
        /// The row handle comes from the form parameters, and the grid is prepared for that row
        /// before the controls are built.
        /// </summary>
        public frmPTSHYGZMXB(FormParams fparam, PTBaseGrid grid)
        {
            m_grid = grid;
            m_RowHandle = fparam.RowHandle;
            grid.InitTZExpressEngine(m_RowHandle);

            InitializeComponent();
            param = fparam;
        }

        #region Method 

        private void BindYear()
        {
        }

        #endregion

        #region Event

       /// <summary>
       /// isFirst is raised before navigating so that reloading the controls for the new row does
       /// not count as edits.
       /// </summary>
       private void btnPrevious_Click(object sender, EventArgs e)
       {
           isFirst = true;
           FoucesRowChanged(false);
       }
        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }
        /// <summary>
        /// Validates first so that an invalid tax split is never saved. A row in Added state is
        /// saved even without edits because it has not reached the store yet; otherwise an
        /// unchanged row only gets a message.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (!checkSJYNSE())
            {
                return;
            }
            UpdateRow();
            //比较上次更新内容
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);
            }

        }

        /// <summary>
        /// 更新表01
        /// </summary>
        private void UpdateTable001()
        {
            // On success the log entry is written, IsChanged is cleared and the dtSave snapshot is
            // refreshed from dr, so a later rollback returns to the saved values. On failure or
            // exception IsChanged stays set, so the user is still prompted on navigation or close.
            try
            {
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070608);

                    IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070631);
                    return;
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070632);
            }

        }
        /// <summary>
        /// 退出按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 初始化加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPTSHYGZMXB_Load(object sender, EventArgs e)
        {
            // A fixed dialog border stops resizing.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            isFirst = true;
            //绑定年份
            BindYear();
            // InitShowData must run first because it assigns dr, which the snapshot below is
            // copied from.
            InitShowData();
            // Clone copies only the schema, so dtSave starts empty; the new row is filled from dr
            // and then added as its single row.
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow m_dr = dtSave.NewRow();
            Declaration.ReturnSaveRow(m_dr, dr);
            dtSave.Rows.Add(m_dr);
            //控制页面元素是否不可改数据
            if (dr["NSRID"] != null)
            {
                string strNSRID = string.Empty;
                strNSRID = dr["NSRID"].ToString();
                // When the taxpayer ID marks the table read-only, the editors are locked through
                // SetTextboxEnabled, but txtJMSE is left editable.
                bool isReadOnly = Declaration.TSHYTableReadOnly(strNSRID);
                if (isReadOnly)
                {
                    Declaration.SetTextboxEnabled(this, isReadOnly);
                    txtJMSE.Properties.ReadOnly = false;
                }
            }
            //设置控件是否获得焦点
            Declaration.ControlState(this);
        }
        /// <summary>
        /// 回车键绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPTSHYGZMXB_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so releasing Enter in any child control reaches here and is turned
            // into Tab to move focus; a rejected txtJMSE value keeps the focus where it is.
            if (e.KeyCode == Keys.Enter)
            {
                if (!isAlert)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            isAlert = false;
            e.Handled = true;
        }


        /// <summary>
        /// Looks up the whole-year summary by ZJLX_DM and the ID number column. When a row exists,
        /// its F05001023a becomes the paid-tax column F05007230, and F05001008a is a lower bound
        /// for the annual gross pay. Example: with a bound of 60000, typing 50000 shows the message
        /// and stores 60000; setCalculateData then writes 60000 back into the editor.
        /// </summary>
        private void txtGZBNYF_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {

                DataSet dsT05 = PTSHY.GetWholeYearT05001SumData(dr["ZJLX_DM"].ToString(), dr["F05007040"].ToString());
                if (dsT05.Tables[0].Rows.Count > 0)
                {
                    dr["F05007230"] = dsT05.Tables[0].Rows[0]["F05001023a"].ToString();
                    decimal _srzx = decimal.Parse(dsT05.Tables[0].Rows[0]["F05001008a"].ToString());
                    if (txtGZBNYF.Value < _srzx)
                    {
                        MessageBox.Show("年工资表内应发总额不能小于" + _srzx, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dr["F05007923"] = _srzx;
                    }
                    else
                    {
                        dr["F05007923"] = txtGZBNYF.Text;
                    }
                }
                else
                {
                    dr["F05007923"] = txtGZBNYF.Text;
                }
                // Recalculation is keyed by the changed column; setCalculateData then pulls the
                // derived columns back into the labels.
                m_grid.TableAutoCalculate(m_RowHandle, "F05007923");
                setCalculateData();
                IsChanged = true;
            }

        }

        /// <summary>
        /// Same pattern as the other editors: write the column, recalculate from it, redisplay,
        /// mark as changed.
        /// </summary>
        private void txtQTBZSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007911"] = txtQTBZSSD.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007911");
                setCalculateData();
                IsChanged = true;
            }
        }
        /// <summary>
        /// With unsaved edits, Yes saves after validation. A failed check cancels the close so the
        /// user can correct it, but a failed save still closes. No copies dtSave back into the grid
        /// row, discarding the edits.
        /// </summary>
        private void frmPTSHYGZMXB_FormClosing(object sender, FormClosingEventArgs e)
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
        /// 屏蔽微调按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGZBWYSJTBT_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Shared by every spin editor in the form, so values change only by typing, never by
            // spin buttons or the mouse wheel.
            e.Handled = true;
        }
        /// <summary>
        /// Writes the year's already-deducted tax column and recalculates from it.
        /// </summary>
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007913"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007913");
                setCalculateData();
                IsChanged = true;
            }

        }

        /// <summary>
        /// 校验实际应纳税额是否小于应纳税额
        /// </summary>
        /// <returns></returns>
        private bool checkSJYNSE()
        {
            // Passes only if the annual tax due is at least the sum of paid, deducted and relief
            // amounts; equality passes. Example: due 1000 with 600 + 300 + 200 = 1100 fails. The
            // result is mirrored into the grid's IsHaveError.
            if (Declaration.GetConrolValue(this.lblYNSE) < (Declaration.GetConrolValue(this.txtYJSE) + Declaration.GetConrolValue(this.txtYKSE) + Declaration.GetConrolValue(this.txtJMSE)))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            m_grid.IsHaveError = false;
            return true;
        }

        #endregion

        #region Function

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        private void InitShowData()
        {
            // Order matters: dr is fetched and normalised, buttons are set, fields are shown, and
            // only then are IsChanged and isFirst cleared, so the redisplay does not count as
            // edits.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];

            //数字格式化
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();
            //T05007160	费用扣除标准
            if (dr["F05007160"] != null)
            {
                this.lblFYKCBZ.Text = dr["F05007160"].ToString();
            }
            //T05007010	工号
            if (dr["F05007010"] != null)
            {
                this.lblWorkCode.Text = dr["F05007010"].ToString();
            }
            //T05007020	姓名
            if (dr["F05007020"] != null)
            {
                this.lblName.Text = dr["F05007020"].ToString();
            }
            //T05007030	证件类型代码
            if (dr["F05007030"] != null)
            {
                this.lblIDType.Text = dr["F05007030"].ToString();
            }
            //T05007040	证件号码
            if (dr["F05007040"] != null)
            {
                this.lblIDCode.Text = dr["F05007040"].ToString();
            }
            //T05007060	所得起始日期
            if (dr["F05007060"] != null && dr["F05007060"].ToString().Length > 0)
            {
                this.lblStart.Text = dr["F05007060"].ToString();
            }
            else
            {
                this.lblStart.Text = string.Empty;
            }
            //T05007070	所得终止日期
            if (dr["F05007070"] != null && dr["F05007070"].ToString().Length > 0)
            {
                this.lblEnd.Text = dr["F05007070"].ToString();
            }
            else
            {
                this.lblEnd.Text = string.Empty;
            }
            setCalculateData();
            IsChanged = false;
            isFirst = false;
        }
        /// <summary>
        /// Redraws every editable and derived field from dr. It also writes the fixed income-type
        /// text into F05007050 on each call, so any edit or load stamps that column.
        /// </summary>
        private void setCalculateData()
        {
            //所得类型
            dr["F05007050"] = "特殊行业全年工薪收入";
            //T05007090	基本养老保险金
            if (dr["F05007090"] != null)
            {
                this.txtJBYLBXJ.Text = dr["F05007090"].ToString();
            }
            //T05007100	基本医疗保险金
            if (dr["F05007100"] != null)
            {
                this.txtYiLiao.Text = dr["F05007100"].ToString();
            }
            //T05007110	失业保险金
            if (dr["F05007110"] != null)
            {
                this.txtSYBXJ.Text = dr["F05007110"].ToString();
            }
            //T05007120	住房公积金
            if (dr["F05007120"] != null)
            {
                this.txtZFGJJ.Text = dr["F05007120"].ToString();
            }
            //T05007130	其他免税所得
            if (dr["F05007130"] != null)
            {
                this.txtQTMSSD.Text = dr["F05007130"].ToString();
            }
            //T05007140	免税项目合计
            if (dr["F05007140"] != null)
            {
                this.lblMSXMHJ.Text = dr["F05007140"].ToString();
            }
            //T05007160	费用扣除标准
            if (dr["F05007160"] != null)
            {
                this.lblFYKCBZ.Text = dr["F05007160"].ToString();
            }
            //T05007180	应纳税所得额
            if (dr["F05007180"] != null)
            {
                this.lblYNSSDE.Text = dr["F05007180"].ToString();
            }
            //T05007190	适用税率
            if (lblYNSSDE.Text != "")
            {
                this.lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05007190"]));
            }

            //T05007200	速算扣除数
            if (dr["F05007200"] != null)
            {
                this.lblSSKCS.Text = dr["F05007200"].ToString();
            }
            //T05007210	应纳税额
            if (dr["F05007210"] != null)
            {
                this.lblYNSE.Text = dr["F05007210"].ToString();
            }
            //T05007220	减免税额
            if (dr["F05007220"] != null)
            {
                this.txtJMSE.Text = dr["F05007220"].ToString();
            }
            //T05007230	已缴税额
            if (dr["F05007230"] != null)
            {
                this.txtYJSE.Text = dr["F05007230"].ToString();
            }
            //T05007240	实际应纳税额
            if (dr["F05007240"] != null)
            {
                this.lblSJYNSE.Text = dr["F05007240"].ToString();
                // A result below the threshold from CarShipTaxCfg.GetZdbzValue is shown as 0.
                // Because UpdateRow copies this label back into F05007240, a saved row then also
                // carries 0.
                if (Double.Parse(dr["F05007240"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    this.lblSJYNSE.Text = "0";
                }
            }


            //T05007911  其他不征税收入
            if (dr["F05007911"] != null)
            {
                this.txtQTBZSSD.Text = dr["F05007911"].ToString();
            }
            //T05007913 年度已扣税额
            if (dr["F05007913"] != null)
            {
                this.txtYKSE.Text = dr["F05007913"].ToString();
            }
            //T05007923 年工资薪金所得收入（年工资表内应发总额）
            if (dr["F05007923"] != null)
            {
                this.txtGZBNYF.Text = dr["F05007923"].ToString();
            }
            //T05007925 年准予扣除的捐赠额
            if (dr["F05007925"] != null)
            {
                this.txtZYKCJZE.Text = dr["F05007925"].ToString();
            }

        }

        /// <summary>
        /// 根据序号判断按钮状态
        /// </summary>
        private void SetButtonEnabled()
        {
            // Example: with 5 rows, handle 0 disables Previous and handle 4 disables Next; with a
            // single row both are disabled.
            if (m_RowHandle <= 0)
            {
                this.btnPrevious.Enabled = false;
            }
            else
            {
                this.btnPrevious.Enabled = true;
            }

            if (m_RowHandle >= m_grid.GridDataSet.Tables[0].Rows.Count - 1)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// 上一条下一条，都更新页面数据
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            //获取修改过的前一条对象
            if (IsChanged)
            {
                // With unsaved edits the user chooses to save or roll back before leaving. A
                // failed check stays on the row and resets isFirst itself, because InitShowData
                // will not run to clear it.
                if (MessageDialog.Show(1070611) == DialogResult.Yes)
                {
                    if (!checkSJYNSE())
                    {
                        isFirst = false;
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
            //改变循环序号
            if (IsMoveNext)
            {
                // The local handle and the grid's focused row are moved together so both refer to
                // the same row.
                m_RowHandle++;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle--;
                m_grid.grdvPTBase.MovePrev();
            }

            // After loading the new row, its values become the dtSave snapshot that later
            // rollbacks use.
            InitShowData();
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);

        }
        /// <summary>
        /// 更新所有控件 数据
        /// </summary>
        private void UpdateRow()
        {
            // Stamps the modification time and operator, then copies every displayed value back
            // into dr, including the derived labels. The three editable income columns are written
            // only when the text differs from what the row already holds.
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentOperator;
            if (dr["F05007923"].ToString() != txtGZBNYF.Text)
            {
                dr["F05007923"] = txtGZBNYF.Text;
            }
            dr["F05007090"] = txtJBYLBXJ.Text;
            dr["F05007100"] = txtYiLiao.Text;
            dr["F05007110"] = txtSYBXJ.Text;
            dr["F05007120"] = txtZFGJJ.Text;
            dr["F05007130"] = txtQTMSSD.Text;
            dr["F05007140"] = lblMSXMHJ.Text;
            if (dr["F05007911"].ToString() != txtQTBZSSD.Text)
            {
                dr["F05007911"] = txtQTBZSSD.Text;
            }
            if (dr["F05007913"].ToString() != txtYKSE.Text)
            {
                dr["F05007913"] = txtYKSE.Text;
            }
            dr["F05007160"] = lblFYKCBZ.Text;
            dr["F05007925"] = txtZYKCJZE.Text;
            dr["F05007180"] = lblYNSSDE.Text;
            // Turns the displayed rate text back into the decimal stored in the row.
            dr["F05007190"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            dr["F05007200"] = lblSSKCS.Text;
            dr["F05007210"] = lblYNSE.Text;
            dr["F05007220"] = txtJMSE.Text;
            dr["F05007230"] = txtYJSE.Text;
            dr["F05007240"] = lblSJYNSE.Text;
        }
        #endregion

        /// <summary>
        /// 年工资薪金所得收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
            }
        }

        /// <summary>
        /// 基本养老保险金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJBYLBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007090"] = txtJBYLBXJ.Text;
                //计算应纳税所得额
                m_grid.TableAutoCalculate(m_RowHandle, "F05007090");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtYiLiao_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007100"] = txtYiLiao.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007100");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtSYBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007110"] = txtSYBXJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007110");
                setCalculateData();
                IsChanged = true;
            }
        }
        /// <summary>
        /// The editor is hidden in the designer; its column F05007250 is not redisplayed by
        /// setCalculateData.
        /// </summary>
        private void txtCCYZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007250"] = txtCCYZ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007250");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtZFGJJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007120"] = txtZFGJJ.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007120");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtQTMSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007130"] = txtQTMSSD.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007130");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtZYKCJZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Caps the donation at 30% of (gross pay − tax-exempt total − non-taxable income −
                // deduction standard). Example: (120000 − 10000 − 0 − 42000) × 0.3 = 20400, so
                // typing 25000 shows the message and replaces the text with 20400. The return
                // means this call does not write the row.
                if (Declaration.GetConrolValue(this.txtZYKCJZE) > (Declaration.GetConrolValue(this.txtGZBNYF) - Declaration.GetConrolValue(this.lblMSXMHJ) - Declaration.GetConrolValue(this.txtQTBZSSD) - Declaration.GetConrolValue(this.lblFYKCBZ)) * 0.3M)
                {
                    MessageBox.Show("准予扣除的捐赠额不能大于（年应发工资总额－全年免税项目合计－全年不征税所得－全年费用扣除标准）×30%");
                    this.txtZYKCJZE.Text = ((Declaration.GetConrolValue(this.txtGZBNYF) - Declaration.GetConrolValue(this.lblMSXMHJ) - Declaration.GetConrolValue(this.txtQTBZSSD) - Declaration.GetConrolValue(this.lblFYKCBZ)) * 0.3M).ToString();
                    return;
                }
                dr["F05007925"] = txtZYKCJZE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007925");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Relief may not exceed the annual tax due. Example: 500 due with 600 relief gives
                // −100, so the previous row value is restored, or 0 if none, and isAlert stops
                // Enter from moving focus.
                decimal _yjse = Declaration.GetConrolValue(this.lblYNSE) - Declaration.GetConrolValue(this.txtJMSE);
                if (_yjse < 0)
                {
                    MessageDialog.Show(1070630);
                    if (dr["F05007220"] != null)
                    {
                        this.txtJMSE.Text = dr["F05007220"].ToString();
                    }
                    else
                    {
                        this.txtJMSE.Text = "0";
                    }
                    isAlert = true;
                    return;
                }
                dr["F05007220"] = txtJMSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007220");
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// This editor is disabled in the designer, so its value is filled from the row rather than
        /// typed.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05007230"] = txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05007230");
                setCalculateData();
                IsChanged = true;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard disposal of the designer's component container before the base form's cleanup.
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
        /// Builds the layout and wires the change, spin, key, load and closing handlers; KeyPreview
        /// is set here so the form's KeyUp sees keys from child editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.txtJMSE = new DevExpress.XtraEditors.SpinEdit();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel1 = new BaseClasses.NumberFormatLabel();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.label14 = new BaseClasses.NumberFormatLabel();
            this.label34 = new BaseClasses.NumberFormatLabel();
            this.lblYNSE = new BaseClasses.NumberFormatLabel();
            this.label36 = new BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new BaseClasses.NumberFormatLabel();
            this.label30 = new BaseClasses.NumberFormatLabel();
            this.lblSL = new BaseClasses.NumberFormatLabel();
            this.label28 = new BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new BaseClasses.NumberFormatLabel();
            this.label26 = new BaseClasses.NumberFormatLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblEnd = new BaseClasses.NumberFormatLabel();
            this.lblStart = new BaseClasses.NumberFormatLabel();
            this.lblIDCode = new BaseClasses.NumberFormatLabel();
            this.lblIDType = new BaseClasses.NumberFormatLabel();
            this.lblWorkCode = new BaseClasses.NumberFormatLabel();
            this.lblName = new BaseClasses.NumberFormatLabel();
            this.label4 = new BaseClasses.NumberFormatLabel();
            this.label5 = new BaseClasses.NumberFormatLabel();
            this.label6 = new BaseClasses.NumberFormatLabel();
            this.label3 = new BaseClasses.NumberFormatLabel();
            this.label2 = new BaseClasses.NumberFormatLabel();
            this.label1 = new BaseClasses.NumberFormatLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtGZBNYF = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new BaseClasses.NumberFormatLabel();
            this.txtJBYLBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.txtYiLiao = new DevExpress.XtraEditors.SpinEdit();
            this.txtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.txtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
            this.txtQTMSSD = new DevExpress.XtraEditors.SpinEdit();
            this.txtZYKCJZE = new DevExpress.XtraEditors.SpinEdit();
            this.txtQTBZSSD = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label29 = new BaseClasses.NumberFormatLabel();
            this.lblMSXMHJ = new BaseClasses.NumberFormatLabel();
            this.label22 = new BaseClasses.NumberFormatLabel();
            this.lblFYKCBZ = new BaseClasses.NumberFormatLabel();
            this.label20 = new BaseClasses.NumberFormatLabel();
            this.label11 = new BaseClasses.NumberFormatLabel();
            this.label12 = new BaseClasses.NumberFormatLabel();
            this.label13 = new BaseClasses.NumberFormatLabel();
            this.txtCCYZ = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel2 = new BaseClasses.NumberFormatLabel();
            this.label10 = new BaseClasses.NumberFormatLabel();
            this.label9 = new BaseClasses.NumberFormatLabel();
            this.label8 = new BaseClasses.NumberFormatLabel();
            this.cbmMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSJYNSE = new BaseClasses.NumberFormatLabel();
            this.label32 = new BaseClasses.NumberFormatLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmMonths.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(330, 434);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(433, 434);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(639, 434);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 8;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // txtJMSE
            // 
            this.txtJMSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtJMSE.Location = new System.Drawing.Point(603, 78);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtJMSE.Properties.Mask.EditMask = "n";
            this.txtJMSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtJMSE.Size = new System.Drawing.Size(100, 21);
            this.txtJMSE.TabIndex = 9;
            this.txtJMSE.EditValueChanged += new System.EventHandler(this.txtJMSE_EditValueChanged);
            this.txtJMSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(536, 434);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 5;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.numberFormatLabel1);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtJMSE);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(13, 323);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 105);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYKSE.Location = new System.Drawing.Point(602, 46);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 75;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(535, 50);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel1.TabIndex = 76;
            this.numberFormatLabel1.Text = "已扣税额：";
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYJSE.Enabled = false;
            this.txtYJSE.Location = new System.Drawing.Point(342, 51);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 11;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(275, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 74;
            this.label14.Text = "已缴税额：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.IsCurrency = true;
            this.label34.Location = new System.Drawing.Point(535, 82);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 69;
            this.label34.Text = "减免税额：";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(114, 50);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSE.TabIndex = 68;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(37, 51);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "年应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(604, 25);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 15);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(525, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(344, 25);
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
            this.label26.Location = new System.Drawing.Point(13, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "月应纳税所得额：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblEnd);
            this.groupBox1.Controls.Add(this.lblStart);
            this.groupBox1.Controls.Add(this.lblIDCode);
            this.groupBox1.Controls.Add(this.lblIDType);
            this.groupBox1.Controls.Add(this.lblWorkCode);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblEnd
            // 
            this.lblEnd.IsCurrency = false;
            this.lblEnd.Location = new System.Drawing.Point(604, 45);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(100, 15);
            this.lblEnd.TabIndex = 12;
            // 
            // lblStart
            // 
            this.lblStart.IsCurrency = false;
            this.lblStart.Location = new System.Drawing.Point(344, 45);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(100, 15);
            this.lblStart.TabIndex = 11;
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(604, 21);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 15);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(344, 21);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 15);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(114, 21);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 15);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(114, 45);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 15);
            this.lblName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(513, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(252, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(73, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(513, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(252, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(73, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtGZBNYF);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(13, 88);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(728, 49);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "工资收入";
            // 
            // txtGZBNYF
            // 
            this.txtGZBNYF.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtGZBNYF.Location = new System.Drawing.Point(343, 14);
            this.txtGZBNYF.Name = "txtGZBNYF";
            this.txtGZBNYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtGZBNYF.Properties.Mask.EditMask = "n";
            this.txtGZBNYF.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtGZBNYF.Size = new System.Drawing.Size(100, 21);
            this.txtGZBNYF.TabIndex = 49;
            this.txtGZBNYF.EditValueChanged += new System.EventHandler(this.txtGZBNYF_EditValueChanged);
            this.txtGZBNYF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(216, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "年工资表内应发总额：";
            // 
            // txtJBYLBXJ
            // 
            this.txtJBYLBXJ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtJBYLBXJ.Location = new System.Drawing.Point(115, 19);
            this.txtJBYLBXJ.Name = "txtJBYLBXJ";
            this.txtJBYLBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtJBYLBXJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtJBYLBXJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtJBYLBXJ.Properties.Mask.EditMask = "n";
            this.txtJBYLBXJ.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtJBYLBXJ.Size = new System.Drawing.Size(100, 21);
            this.txtJBYLBXJ.TabIndex = 0;
            this.txtJBYLBXJ.EditValueChanged += new System.EventHandler(this.txtJBYLBXJ_EditValueChanged);
            this.txtJBYLBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtYiLiao
            // 
            this.txtYiLiao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYiLiao.Location = new System.Drawing.Point(344, 19);
            this.txtYiLiao.Name = "txtYiLiao";
            this.txtYiLiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYiLiao.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYiLiao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYiLiao.Properties.Mask.EditMask = "n";
            this.txtYiLiao.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYiLiao.Size = new System.Drawing.Size(100, 21);
            this.txtYiLiao.TabIndex = 1;
            this.txtYiLiao.EditValueChanged += new System.EventHandler(this.txtYiLiao_EditValueChanged);
            this.txtYiLiao.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtSYBXJ
            // 
            this.txtSYBXJ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSYBXJ.Location = new System.Drawing.Point(604, 19);
            this.txtSYBXJ.Name = "txtSYBXJ";
            this.txtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtSYBXJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSYBXJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSYBXJ.Properties.Mask.EditMask = "n";
            this.txtSYBXJ.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtSYBXJ.Size = new System.Drawing.Size(100, 21);
            this.txtSYBXJ.TabIndex = 2;
            this.txtSYBXJ.EditValueChanged += new System.EventHandler(this.txtSYBXJ_EditValueChanged);
            this.txtSYBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtZFGJJ
            // 
            this.txtZFGJJ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZFGJJ.Location = new System.Drawing.Point(114, 46);
            this.txtZFGJJ.Name = "txtZFGJJ";
            this.txtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtZFGJJ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtZFGJJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZFGJJ.Properties.Mask.EditMask = "n";
            this.txtZFGJJ.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtZFGJJ.Size = new System.Drawing.Size(100, 21);
            this.txtZFGJJ.TabIndex = 3;
            this.txtZFGJJ.EditValueChanged += new System.EventHandler(this.txtZFGJJ_EditValueChanged);
            this.txtZFGJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtQTMSSD
            // 
            this.txtQTMSSD.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQTMSSD.Location = new System.Drawing.Point(344, 46);
            this.txtQTMSSD.Name = "txtQTMSSD";
            this.txtQTMSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtQTMSSD.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtQTMSSD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQTMSSD.Properties.Mask.EditMask = "n";
            this.txtQTMSSD.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtQTMSSD.Size = new System.Drawing.Size(100, 21);
            this.txtQTMSSD.TabIndex = 4;
            this.txtQTMSSD.EditValueChanged += new System.EventHandler(this.txtQTMSSD_EditValueChanged);
            this.txtQTMSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtZYKCJZE
            // 
            this.txtZYKCJZE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZYKCJZE.Location = new System.Drawing.Point(602, 124);
            this.txtZYKCJZE.Name = "txtZYKCJZE";
            this.txtZYKCJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtZYKCJZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtZYKCJZE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZYKCJZE.Properties.Mask.EditMask = "n";
            this.txtZYKCJZE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtZYKCJZE.Size = new System.Drawing.Size(100, 21);
            this.txtZYKCJZE.TabIndex = 11;
            this.txtZYKCJZE.EditValueChanged += new System.EventHandler(this.txtZYKCJZE_EditValueChanged);
            this.txtZYKCJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // txtQTBZSSD
            // 
            this.txtQTBZSSD.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQTBZSSD.Location = new System.Drawing.Point(115, 120);
            this.txtQTBZSSD.Name = "txtQTBZSSD";
            this.txtQTBZSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtQTBZSSD.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtQTBZSSD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQTBZSSD.Properties.Mask.EditMask = "n";
            this.txtQTBZSSD.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtQTBZSSD.Size = new System.Drawing.Size(100, 21);
            this.txtQTBZSSD.TabIndex = 9;
            this.txtQTBZSSD.EditValueChanged += new System.EventHandler(this.txtQTBZSSD_EditValueChanged);
            this.txtQTBZSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.txtQTBZSSD);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtZYKCJZE);
            this.groupBox2.Controls.Add(this.lblMSXMHJ);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.lblFYKCBZ);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtQTMSSD);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtZFGJJ);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtCCYZ);
            this.groupBox2.Controls.Add(this.txtSYBXJ);
            this.groupBox2.Controls.Add(this.numberFormatLabel2);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtYiLiao);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtJBYLBXJ);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(14, 143);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(727, 159);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(22, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(680, 1);
            this.panel2.TabIndex = 64;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(49, 124);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 60;
            this.label29.Text = "免税所得：";
            // 
            // lblMSXMHJ
            // 
            this.lblMSXMHJ.IsCurrency = true;
            this.lblMSXMHJ.Location = new System.Drawing.Point(341, 80);
            this.lblMSXMHJ.Name = "lblMSXMHJ";
            this.lblMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMSXMHJ.Size = new System.Drawing.Size(100, 15);
            this.lblMSXMHJ.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.IsCurrency = true;
            this.label22.Location = new System.Drawing.Point(501, 127);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "准予扣除捐赠额：";
            // 
            // lblFYKCBZ
            // 
            this.lblFYKCBZ.IsCurrency = true;
            this.lblFYKCBZ.Location = new System.Drawing.Point(342, 125);
            this.lblFYKCBZ.Name = "lblFYKCBZ";
            this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFYKCBZ.Size = new System.Drawing.Size(100, 15);
            this.lblFYKCBZ.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(251, 126);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "费用扣除标准：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(250, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "免税项目合计：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(299, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "其他：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new System.Drawing.Point(37, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 37;
            this.label13.Text = "住房公积金：";
            // 
            // txtCCYZ
            // 
            this.txtCCYZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCCYZ.Location = new System.Drawing.Point(604, 47);
            this.txtCCYZ.Name = "txtCCYZ";
            this.txtCCYZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCCYZ.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtCCYZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCCYZ.Properties.Mask.EditMask = "n";
            this.txtCCYZ.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtCCYZ.Size = new System.Drawing.Size(100, 21);
            this.txtCCYZ.TabIndex = 2;
            this.txtCCYZ.Visible = false;
            this.txtCCYZ.EditValueChanged += new System.EventHandler(this.txtCCYZ_EditValueChanged);
            this.txtCCYZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBWYSJTBT_Spin);
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(525, 51);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel2.TabIndex = 35;
            this.numberFormatLabel2.Text = "财产原值：";
            this.numberFormatLabel2.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(525, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "失业保险金：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(240, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "基本医疗保险金：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(13, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "基本养老保险金：";
            // 
            // cbmMonths
            // 
            this.cbmMonths.Location = new System.Drawing.Point(0, 0);
            this.cbmMonths.Name = "cbmMonths";
            this.cbmMonths.Size = new System.Drawing.Size(100, 21);
            this.cbmMonths.TabIndex = 0;
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(129, 439);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(39, 440);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // frmPTSHYGZMXB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 517);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblSJYNSE);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(760, 570);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 370);
            this.Name = "frmPTSHYGZMXB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "特殊行业工资薪金收入明细表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPTSHYGZMXB_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPTSHYGZMXB_KeyUp);
            this.Load += new System.EventHandler(this.frmPTSHYGZMXB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmMonths.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private DevExpress.XtraEditors.SpinEdit txtJMSE;
        /// <summary>
        /// Display of the actual tax due; setCalculateData may show it as 0, and UpdateRow saves
        /// its text.
        /// </summary>
        private BaseClasses.NumberFormatLabel lblSJYNSE;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private BaseClasses.NumberFormatLabel label32;
        private BaseClasses.NumberFormatLabel label34;
        /// <summary>
        /// Annual tax due, read by checkSJYNSE and the txtJMSE handler as the upper limit.
        /// </summary>
        private BaseClasses.NumberFormatLabel lblYNSE;
        private BaseClasses.NumberFormatLabel label36;
        private BaseClasses.NumberFormatLabel lblSSKCS;
        private BaseClasses.NumberFormatLabel label30;
        private BaseClasses.NumberFormatLabel lblSL;
        private BaseClasses.NumberFormatLabel label28;
        private BaseClasses.NumberFormatLabel lblYNSSDE;
        private BaseClasses.NumberFormatLabel label26;
        private BaseClasses.NumberFormatLabel lblIDType;
        private BaseClasses.NumberFormatLabel lblWorkCode;
        private BaseClasses.NumberFormatLabel lblName;
        private BaseClasses.NumberFormatLabel label4;
        private BaseClasses.NumberFormatLabel lblIDCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private BaseClasses.NumberFormatLabel label5;
        private BaseClasses.NumberFormatLabel label6;
        private BaseClasses.NumberFormatLabel label3;
        private BaseClasses.NumberFormatLabel label2;
        private BaseClasses.NumberFormatLabel label1;
        private BaseClasses.NumberFormatLabel lblEnd;
        private BaseClasses.NumberFormatLabel lblStart;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private BaseClasses.NumberFormatLabel label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SpinEdit txtGZBNYF;
        private BaseClasses.NumberFormatLabel label7;
        private BaseClasses.NumberFormatLabel label8;
        private DevExpress.XtraEditors.SpinEdit txtJBYLBXJ;
        private BaseClasses.NumberFormatLabel label9;
        private DevExpress.XtraEditors.SpinEdit txtYiLiao;
        private BaseClasses.NumberFormatLabel label10;
        private DevExpress.XtraEditors.SpinEdit txtSYBXJ;
        private BaseClasses.NumberFormatLabel label13;
        private DevExpress.XtraEditors.SpinEdit txtZFGJJ;
        private BaseClasses.NumberFormatLabel label12;
        private DevExpress.XtraEditors.SpinEdit txtQTMSSD;
        private BaseClasses.NumberFormatLabel label11;
        private BaseClasses.NumberFormatLabel label20;
        private BaseClasses.NumberFormatLabel lblFYKCBZ;
        private BaseClasses.NumberFormatLabel label22;
        private BaseClasses.NumberFormatLabel lblMSXMHJ;
        private DevExpress.XtraEditors.SpinEdit txtZYKCJZE;
        private BaseClasses.NumberFormatLabel label29;
        private DevExpress.XtraEditors.SpinEdit txtQTBZSSD;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbmMonths;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private BaseClasses.NumberFormatLabel numberFormatLabel1;
        /// <summary>
        /// Hidden editor whose handler still writes F05007250.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtCCYZ;
        private BaseClasses.NumberFormatLabel numberFormatLabel2;
    }
}
