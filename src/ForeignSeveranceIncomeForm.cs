/*
 * Edits one row of the grid's first DataTable as a detail form for one-off severance income.
 * InitShowData copies the row at m_RowHandle into the labels and editors. Each input handler
 * writes its editor's text to one column, asks the grid's TableAutoCalculate to recompute from
 * that column, then reloads the whole form from the row. IsFirstLoad makes handlers ignore changes
 * raised while the form is being filled, and IsChanged records unsaved edits. A one-row snapshot
 * in dtSave is taken on load, refreshed after successful saves and row moves, and copied back into
 * the grid row when the user declines to save.
 */
namespace PeldaLin.IEDP.PTDeclaration

{
    #region NameSpaces



    using System;


    using System.ComponentModel;

    using System.Data;



    using System.Windows.Forms;

    using PeldaLin.IEDP.BaseClasses;

    using PeldaLin.IEDP.GlobalInfo;

    using PeldaLin.IEDP.MsgService;

    using PeldaLin.IEDP.PTFrameWork;


    

    #endregion
    public partial class ForeignSeveranceIncomeForm : System.Windows.Forms.Form

    {

        #region Define Global Variables

        /// <summary>
        /// Grid that owns the DataSet whose first table holds every row this form edits; it also
        /// runs the column recalculation and the save to storage.
        /// </summary>
        private readonly PTBaseGrid m_grid;

        /// <summary>
        /// Parameters shared with the caller; the form reads RowHandle from them and writes CID,
        /// NSRID and Formula back as rows are shown and recalculated.
        /// </summary>
        private readonly FormParams param;

        /// <summary>
        /// Id of the row on display, parsed from its CID column by InitShowData.
        /// </summary>
        private long CID = 0;

        /// <summary>
        /// True once a handler has pushed an edit into the row; it drives the save prompts on
        /// closing and on row moves. InitShowData resets it, so every handler sets it after
        /// reloading.
        /// </summary>
        private bool IsChanged = false;

        private bool b_IsExcelIport = false;

        /// <summary>
        /// The DataRow at m_RowHandle in the grid's first table, so writes to it go straight into
        /// the grid data; InitShowData re-reads it on every reload.
        /// </summary>
        private DataRow dr = null;

        /// <summary>
        /// One-row table with the grid table's schema, holding the values the current row had when
        /// last loaded or saved; used to undo unsaved edits.
        /// </summary>
        private DataTable dtSave;

        /// <summary>
        /// Set when txtJMSE rejects a value, so the next Enter key-up does not send a Tab.
        /// </summary>
        private bool isAlert = false;

        /// <summary>
        /// Index of the edited row in the grid table; the navigation buttons move it together with
        /// the grid view's focused row.
        /// </summary>
        private int m_RowHandle = 0;

        /// <summary>
        /// While true, EditValueChanged handlers ignore changes, so filling editors from the row
        /// neither writes back nor recalculates; InitShowData clears it at its end.
        /// </summary>
        private bool IsFirstLoad = true;

        #endregion

        #region Constructors
        /// <summary>
        /// The row handle comes from the parameters. The grid's expression engine is prepared for
        /// that row before any control exists. initAll runs after InitializeComponent because it
        /// fills the controls and sets dr.
        /// </summary>
        public ForeignSeveranceIncomeForm(FormParams fparam, PTBaseGrid grid)
        {

            this.m_grid = grid;

            param = fparam;

            this.m_RowHandle = param.RowHandle;

            this.m_grid.InitTZExpressEngine(this.m_RowHandle);

            this.InitializeComponent();

            this.initAll();

        }

        #endregion

        #region Properties

        public bool IsExcelImport
        {

            get { return b_IsExcelIport; }

            set { b_IsExcelIport = value; }

        }

        #endregion

        #region Event Handles
        /// <summary>
        /// With KeyPreview on, the form sees every key-up. Enter is turned into Tab to move to the
        /// next field, except right after a rejected tax-reduction entry. isAlert is cleared on
        /// each key-up, so only one Enter is skipped.
        /// </summary>
        private void ForeignSeveranceIncomeForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        /// <summary>
        /// Save button. Checks run in order and the first failure stops: paid, withheld and reduced
        /// tax must not exceed tax payable, and both dates must be set. UpdateRow then copies every
        /// control into dr. The save runs only if a handler marked a change or the row is new;
        /// otherwise message 1070506 is shown.
        /// </summary>
        public void bnOK_Click(object sender, EventArgs e)
        {
            if (!this.checkSJYNSE())
            {
                return;
            }
            // A date editor holding DateTime.MinValue counts as having no date.
            if (dteStart.DateTime.Equals(DateTime.MinValue))
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070503);
                dteStart.Focus();
                return;
            }
            if (dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070504);
                dteEnd.Focus();
                return;
            }
            this.UpdateRow();
            string messge;
            // A new row is saved even without edits, since its RowState is Added.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {

                // ValidateDate returns an empty string when the start and end dates pass; any
                // other text is the error that is logged and shown.
                messge = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);

                if (messge != "")
                {

                    IndividualSBMXLog.ErrorMessage(this, messge);

                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070505, messge);

                    return;

                }

                this.UpdateTable001();

            }
            else
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070506);
            }

        }

        /// <summary>
        /// Writes the grid data to storage through m_grid.UpdateData. On success the unsaved flag
        /// is cleared and the dtSave snapshot is refreshed from dr, so a later refusal to save
        /// restores these saved values. Exceptions are caught and their message shown, and
        /// IsChanged is left as it was.
        /// </summary>
        private void UpdateTable001()
        {

            try

            {

                if (m_grid.UpdateData())
                {

                    IndividualSBMXLog.SuccessMessage(this);

                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070507);

                    IsChanged = false;

                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);

                }

                else
                {

                    IndividualSBMXLog.FailMessage(this);

                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070513);

                }



            }

            catch (Exception ex)

            {

                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070515, ex.Message);

            }

        }

        /// <summary>
        /// IsFirstLoad is raised before filling so the fill does not trigger handlers. The formula
        /// combo becomes read-only when the business parameter returns true, and
        /// Declaration.ControlState then runs over the whole form.
        /// </summary>
        private void initAll()
        {

            this.IsFirstLoad = true;

            this.InitShowData();

            bool g = PeldaLin.IEDP.Net.BizParameters.GetSFYGKZWJSYGS();

			this.cmbSYGS.Properties.ReadOnly = g;			



            Declaration.ControlState(this);

        }

        /// <summary>
        /// Runs after the constructor's InitShowData has set dr. Clone copies only the schema, so a
        /// fresh row is filled from dr through Declaration.ReturnSaveRow and added as the snapshot.
        /// </summary>
        private void frmPWJRYXJMXB_Load(object sender, EventArgs e)
        {
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            dtSave = m_grid.GridDataSet.Tables[0].Clone();

            DataRow row = dtSave.NewRow();

            Declaration.ReturnSaveRow(row, dr);

            dtSave.Rows.Add(row);

        }

        private void txtYFGZ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsExcelImport) return;
            this.CalculateFormula();
        }

        /// <summary>
        /// IsFirstLoad is raised so editor changes during the move are ignored. FoucesRowChanged
        /// clears it again on a failed save, or InitShowData clears it after the move.
        /// </summary>
        private void btnPrevious_Click(object sender, System.EventArgs e)
        {

            IsFirstLoad = true;

            this.FoucesRowChanged(false);

        }

        /// <summary>
        /// Same as btnPrevious_Click, moving forward.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {

            IsFirstLoad = true;

            this.FoucesRowChanged(true);

        }

        /// <summary>
        /// Closing goes through frmPWJRYXJMXB_FormClosing, which offers to save unsaved edits.
        /// </summary>
        private void bnCancel_Click(object sender, System.EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// On a user change of formula, the day ratio F05011200 is recomputed first and the caption
        /// is stored in F05011110. The grid then recalculates from F05011200 before the form
        /// reloads.
        /// </summary>
        private void cmbSYGS_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                this.CalculateFormula();

                dr["F05011110"] = this.cmbSYGS.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011200"); ;



                this.InitShowData();

                this.IsChanged = true;

            }



        }

        /// <summary>
        /// Only marks the row changed; the date itself reaches dr in UpdateRow.
        /// </summary>
        private void dteStart_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                this.IsChanged = true;

            }

        }

        /// <summary>
        /// As for the start date.
        /// </summary>
        private void dteEnd_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                this.IsChanged = true;

            }

        }

        /// <summary>
        /// Tax reduction may not exceed tax payable. For example, payable 1,000.00 and reduction
        /// 1,200.00 give -200, so the message is shown and the editor goes back to the stored
        /// F05011910 value, or 0; isAlert stops the following Enter from tabbing away. A valid
        /// value is stored and the grid recalculates from F05011910.
        /// </summary>
        private void txtJMSE_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                decimal resin;


                resin = Declaration.GetConrolValue(lblYNSE) - Declaration.GetConrolValue(txtJMSE) ;

                if (resin < 0)
                {

                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070501);
                    if (dr["F05011910"] != null)
                    {

                        this.txtJMSE.Text = dr["F05011910"].ToString();

                    }

                    else
                    {

                        this.txtJMSE.Text = "0";

                    }

                    isAlert = true;

                    return;

                }

                dr["F05011910"] = txtJMSE.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011910");

                this.InitShowData();
                this.IsChanged = true;

            }

        }

        /// <summary>
        /// Paid tax goes into F05011908, and the grid recalculates the dependent columns before the
        /// form reloads. The paid-versus-payable check happens only on save.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                dr["F05011908"] = txtYJSE.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011908");

                this.InitShowData();

                this.IsChanged = true;

            }

        }

        /// <summary>
        /// Actual donation, F05011150. The disabled txtZYKCJZE only shows F05011160 as reloaded
        /// after the recalculation.
        /// </summary>
        private void txtSJJZE_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                dr["F05011150"] = txtSJJZE.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011150");

                this.InitShowData();
                this.IsChanged = true;

            }

        }

        /// <summary>
        /// Withheld tax, F05011909, handled like the paid tax.
        /// </summary>
        private void txtYKSE_EditValueChanged(object sender, System.EventArgs e)
        {

            if (!this.IsFirstLoad)
            {

                dr["F05011909"] = txtYKSE.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011909");

                this.InitShowData();
                this.IsChanged = true;

            }

        }

        /// <summary>
        /// Acts only when unsaved edits exist. Yes saves as the Save button does, but it cancels
        /// the close on a date error or failed save, and it calls AcceptChanges on success. No
        /// copies the dtSave snapshot back over the grid row, so the unsaved edits are undone.
        /// </summary>
        private void frmPWJRYXJMXB_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            if (IsChanged)
            {

                if (PeldaLin.IEDP.MsgService.MessageDialog.Show(1070502) == DialogResult.Yes)

                {

                    this.UpdateRow();

                    string messge = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);

                    if (messge != "")
                    {

                        IndividualSBMXLog.ErrorMessage(this, messge);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070505, messge);

                        e.Cancel = true;

                        return;

                    }

                    if (m_grid.UpdateData())
                    {

                        m_grid.GridDataSet.AcceptChanges();

                        IndividualSBMXLog.SuccessMessage(this);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070507);

                        IsChanged = false;

                    }

                    else
                    {

                        IndividualSBMXLog.FailMessage(this);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070513);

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
        /// Marking the spin event handled blocks stepping on the tax, donation and
        /// deductible-donation editors wired to it, so their values change only by typing.
        /// </summary>
        private void txtFYL_GJ_JZ_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {

            e.Handled = true;

        }

        /// <summary>
        /// Passes when paid, withheld and reduced tax together are at most tax payable; equality
        /// passes. For example, payable 500 with paid 200, withheld 200 and reduced 150 sums to
        /// 550, so the check fails. The outcome is also left in m_grid.IsHaveError.
        /// </summary>
        private bool checkSJYNSE()
        {
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE) + Declaration.GetConrolValue(txtJMSE))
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
        /// Stores the formula caption shown in the combo along with the severance amount, so the
        /// recalculation from F05011080 sees both.
        /// </summary>
        private void txtJCHTBCSRE_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011110"] = this.cmbSYGS.Text;
                dr["F05011080"] = this.txtJCHTBCSRE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011080");
                this.InitShowData();
                this.IsChanged = true;
            }	
        }

        /// <summary>
        /// Years of service are capped at 12; entering 15 sets the text to 12 before it is stored
        /// in F05011090.
        /// </summary>
        private void txtSJGZNX_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                if (txtSJGZNX.Value > 12)
                {
                    txtSJGZNX.Text = "12";
                }
                dr["F05011090"] = this.txtSJGZNX.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011090");
                this.InitShowData();
                this.IsChanged = true;
            }
                
        }

        /// <summary>
        /// Days worked are capped at the day number of the end date, which equals the month length
        /// when that date is a month's last day. With an end date on the 31st, 35 becomes 31. Text
        /// that does not parse is stored unchanged.
        /// </summary>
        private void txtDYJNGZTS_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                int monthDays = this.dteEnd.DateTime.Day;
                double days;
                if (Double.TryParse(txtDYJNGZTS.Text.Trim(), out days) && days > monthDays)
                {
                    this.txtDYJNGZTS.Text = dteEnd.DateTime.Day.ToString();
                }
                dr["F05011100"] = this.txtDYJNGZTS.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011100");
                // The day ratio F05011200 follows these days, as on a change of formula.
                if (this.cmbSYGS.SelectedIndex != -1)
                {
                    this.CalculateFormula();
                    m_grid.TableAutoCalculate(m_RowHandle, "F05011200");
                }
                this.InitShowData();
                this.IsChanged = true;
            }	
        }

        /// <summary>
        /// Each tax-free item handler follows one pattern: store the editor text in its own column,
        /// recalculate from that column, reload the form, then mark the row changed. The disabled
        /// total txtMSXMHJ only shows F05011140 after the reload.
        /// </summary>
        private void txtZFBT_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011141"] = txtZFBT.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011141");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Meal allowance, stored in F05011142.
        /// </summary>
        private void txtHSBT_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011142"] = txtHSBT.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011142");
                this.InitShowData();
                this.IsChanged = true;
            }

        }

        private void txtXYF_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011143"] = txtXYF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011143");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Relocation cost, stored in F05011144.
        /// </summary>
        private void txtBQF_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011144"] = txtBQF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011144");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        private void txtCCBT_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011145"] = txtCCBT.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011145");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        private void txtTQF_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011146"] = txtTQF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011146");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        private void txtYYPXF_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011147"] = txtYYPXF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011147");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        private void txtZNJYJF_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011148"] = txtZNJYJF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011148");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        /// <summary>
        /// Other expenses, stored in F05011149.
        /// </summary>
        private void txtQTFY_EditValueChanged(object sender, EventArgs e)
        {
            if (this.IsFirstLoad == false)
            {
                dr["F05011149"] = txtQTFY.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05011149");
                this.InitShowData();
                this.IsChanged = true;
            }
        }

        #endregion

        #region Call Methods

        /// <summary>
        /// Re-reads dr from the grid table and shows every column in its control. It is called
        /// after each recalculation, so computed labels and disabled editors are refreshed too. It
        /// does not raise IsFirstLoad itself, so callers that must not trigger handlers set it
        /// first.
        /// </summary>
        private void InitShowData()
        {

            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];

            Declaration.SetRowDataZero(dr);



            this.SetButtonEnabled();

            // The item name column is overwritten with the fixed severance-income text on every
            // load.
            this.dr["F05011050"] = "外籍人员解除劳动合同一次性补偿收入";

            if (dr["cId"] != null)
            {

                CID = long.Parse(dr["CID"].ToString());
                param.CID = CID;

            }

            if (dr["F05011010"] != null)
            {

                this.lblWorkCode.Text = dr["F05011010"].ToString();

            }

            if (dr["F05011030"] != null)
            {

                this.lblIDType.Text = dr["F05011030"].ToString();

            }

            // The country name is looked up from the GJ_DM code in the 国家地区 code table.
            this.lblGJ.Text = PeldaLin.IEDP.CodeRelationBizWarppService.BizWarppService.GetNameByCode("国家地区", dr["GJ_DM"].ToString());

            if (dr["F05011040"] != null)
            {

                this.lblIDCode.Text = dr["F05011040"].ToString();

            }

            if (dr["F05011020"] != null)
            {

                this.lblName.Text = dr["F05011020"].ToString();

            }

            if (dr["F05011060"] != null && dr["F05011060"].ToString().Length > 0)
            {

                // Dates are shown as year-month-day without zero padding, so month 8 and day 4
                // become -8-4 rather than -08-04.
                DateTime dateStart = DateTime.Parse(dr["F05011060"].ToString());

                this.dteStart.Text = dateStart.Year + "-" + dateStart.Month + "-" + dateStart.Day;

            }

            else
            {

                this.dteStart.Text = string.Empty;

            }



            if (dr["F05011070"] != null && dr["F05011070"].ToString().Length > 0)
            {

                DateTime dateEnd = DateTime.Parse(dr["F05011070"].ToString());

                this.dteEnd.Text = dateEnd.Year + "-" + dateEnd.Month + "-" + dateEnd.Day;

            }

            else
            {

                this.dteEnd.Text = string.Empty;

            }

            if (dr["F05011080"] != null)
            {

                this.txtJCHTBCSRE.Text = dr["F05011080"].ToString();

            }


            if (dr["F05011090"] != null)
            {

                this.txtSJGZNX.Text = dr["F05011090"].ToString();

            }

            if (dr["F05011100"] != null)
            {

                this.txtDYJNGZTS.Text = dr["F05011100"].ToString();

            }

            if (dr["F05011912"] != null)
            {

                this.txtMZE.Text = dr["F05011912"].ToString();

            }

            // The stored caption is matched by its leading formula word to the four combo items,
            // in order 0 to 3; any other text clears the selection.
            if (dr["F05011110"] != null)
            {

                string resin = dr["F05011110"].ToString();

                if (resin.IndexOf("公式一") >= 0)
                {

                    this.cmbSYGS.SelectedIndex = 0;

                }

                else if (resin.IndexOf("公式二") >= 0)
                {

                    this.cmbSYGS.SelectedIndex = 1;

                }

                else if (resin.IndexOf("公式三") >= 0)
                {

                    this.cmbSYGS.SelectedIndex = 2;

                }

                else if (resin.IndexOf("公式四") >= 0)
                {

                    this.cmbSYGS.SelectedIndex = 3;

                }

                else
                {

                    this.cmbSYGS.SelectedIndex = -1;

                }

            }


            if (dr["F05011140"] != null)
            {

                this.txtMSXMHJ.Text = dr["F05011140"].ToString();

            }


            if (dr["F05011141"] != null)
            {

                this.txtZFBT.Text = dr["F05011141"].ToString();

            }

            if (dr["F05011142"] != null)
            {

                this.txtHSBT.Text = dr["F05011142"].ToString();

            }

            if (dr["F05011143"] != null)
            {

                this.txtXYF.Text = dr["F05011143"].ToString();

            }

            if (dr["F05011144"] != null)
            {

                this.txtBQF.Text = dr["F05011144"].ToString();

            }
			
			 if (dr["F05011145"] != null)
            {

                this.txtCCBT.Text = dr["F05011145"].ToString();

            }
			
			 if (dr["F05011146"] != null)
            {

                this.txtTQF.Text = dr["F05011146"].ToString();

            }
			
			 if (dr["F05011147"] != null)
            {

                this.txtYYPXF.Text = dr["F05011147"].ToString();

            }
			
			 if (dr["F05011148"] != null)
            {

                this.txtZNJYJF.Text = dr["F05011148"].ToString();

            }

            if (dr["F05011913"] != null)
            {

                this.txtJBYLJJ.Text = dr["F05011913"].ToString();

            }

            if (dr["F05011914"] != null)
            {

                this.txtJBYLBXJ.Text = dr["F05011914"].ToString();

            }

            if (dr["F05011915"] != null)
            {

                this.txtSYBXJ.Text = dr["F05011915"].ToString();

            }

            if (dr["F05011916"] != null)
            {

                this.txtZFGJJ.Text = dr["F05011916"].ToString();

            }

            if (dr["F05011149"] != null)
            {

                this.txtQTFY.Text = dr["F05011149"].ToString();

            }

            if (dr["F05011150"] != null)
            {

                this.txtSJJZE.Text = dr["F05011150"].ToString();

            }



            if (dr["F05011160"] != null)
            {

                this.txtZYKCJZE.Text = dr["F05011160"].ToString();

            }

            if (dr["F05011170"] != null)
            {

                this.lblFYKCBZ.Text = dr["F05011170"].ToString();

            }

            if (dr["F05011190"] != null)
            {

                this.lblYNSSDE.Text = dr["F05011190"].ToString();

            }

            if (dr["F05011220"] != null)
            {

                // The rate is converted for display by SLConvertDecimalToStr; UpdateRow converts
                // it back with SLConvertStrToDecimal.
                this.lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05011220"]));

            }

            if (dr["F05011230"] != null)
            {

                this.lblSSKCS.Text = dr["F05011230"].ToString();

            }

            if (dr["F05011240"] != null)
            {

                this.lblYNSE.Text = dr["F05011240"].ToString();

            }

            if (dr["F05011908"] != null)
            {

                this.txtYJSE.Text = dr["F05011908"].ToString();

            }

            if (dr["F05011909"] != null)
            {

                this.txtYKSE.Text = dr["F05011909"].ToString();

            }

            if (dr["F05011910"] != null)
            {

                this.txtJMSE.Text = dr["F05011910"].ToString();

            }

            if (dr["F05011911"] != null)
            {

                this.lblSJYNSE.Text = dr["F05011911"].ToString();

                // Amounts below CarShipTaxCfg.GetZdbzValue() are shown as 0. UpdateRow later
                // copies this label into F05011911, so the zero is what gets written back.
                if (Double.Parse(dr["F05011911"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {

                    this.lblSJYNSE.Text = "0";

                }

            }

            if (dr["NSRID"] != null)
            {
                // The taxpayer id is handed to the shared parameters along with CID.
                param.NSRID = int.Parse(dr["NSRID"].ToString());
            }


            // Reset here, which is why handlers set IsChanged only after their InitShowData call.
            this.IsChanged = false;

            this.IsFirstLoad = false;

        }

        /// <summary>
        /// Disables Previous on the first row and Next on the last. For example, with three rows
        /// and handle 2, only Previous stays enabled.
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
        /// Moves to the adjacent row, first offering to save unsaved edits. On Yes, a date error or
        /// failed save leaves the form on the current row, with IsFirstLoad cleared so editing
        /// continues. On No, the snapshot is copied back into the current row. After the move the
        /// new row is shown and becomes the snapshot.
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {

            if (this.IsChanged)
            {

                if (PeldaLin.IEDP.MsgService.MessageDialog.Show(1070502) == DialogResult.Yes)
                {

                    this.UpdateRow();

                    string messge = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);

                    if (messge != "")
                    {

                        IndividualSBMXLog.ErrorMessage(this, messge);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070505, messge);

                        this.IsFirstLoad = false;

                        return;

                    }
                    if (m_grid.UpdateData())
                    {
                        m_grid.GridDataSet.AcceptChanges();

                        IndividualSBMXLog.SuccessMessage(this);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070507);

                        IsChanged = false;

                        this.IsFirstLoad = true;

                        Declaration.ReturnSaveRow(dtSave.Rows[0], dr);

                    }

                    else
                    {

                        IndividualSBMXLog.FailMessage(this);

                        PeldaLin.IEDP.MsgService.MessageDialog.Show(1070513);

                        this.IsFirstLoad = false;

                        return;

                    }

                }

                else
                {

                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);

                }

            }

            if (IsMoveNext)
            {

                // The handle and the grid view's focused row are moved together.
                m_RowHandle++;

                m_grid.grdvPTBase.MoveNext();

            }

            else
            {

                m_RowHandle--;

                m_grid.grdvPTBase.MovePrev();

            }

            // Set while IsFirstLoad is still true, so the txtJMSE handler ignores it; InitShowData
            // then shows the new row's value.
            this.txtJMSE.Text = "0";

            this.InitShowData();

            // The newly shown row becomes the snapshot for a later undo.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);

        }

        /// <summary>
        /// Copies the controls back into dr before a save and stamps the modification time and
        /// operator. Most editors and labels are written only when their text is non-empty, so an
        /// empty control keeps the stored value. F05011160 and F05011910 are always written, while
        /// F05011150, F05011908 and F05011909 are written only when their text differs from the
        /// stored string.
        /// </summary>
        private void UpdateRow()
        {

            dr["F05011010"] = this.lblWorkCode.Text;

            dr["F05011030"] = this.lblIDType.Text;

            dr["F05011040"] = this.lblIDCode.Text;

            dr["F05011020"] = this.lblName.Text;

            dr["ModifiedTime"] = System.DateTime.Now;

            dr["Operator"] = SysInfo.CurrentOperator;



            dr["F05011060"] = this.dteStart.Text;

            dr["F05011070"] = this.dteEnd.Text;

            dr["F05011080"] = this.txtJCHTBCSRE.Text;

            dr["F05011090"] = this.txtSJGZNX.Text;

            dr["F05011100"] = this.txtDYJNGZTS.Text;

            dr["F05011912"] = this.txtMZE.Text;


            // The formula caption and its code, 01 to 04 from the combo items, are kept only when
            // an item is selected.
            if (this.cmbSYGS.SelectedIndex != -1)
            {

                dr["F05011110"] = this.cmbSYGS.Text;

                dr["sygs_dm"] = this.cmbSYGS.Value.ToString();

            }

            if (this.txtMSXMHJ.Text != "")
            {

                dr["F05011140"] = this.txtMSXMHJ.Text;

            }

            if (this.txtZFBT.Text != "")
            {

                dr["F05011141"] = this.txtZFBT.Text;

            }

            if (this.txtHSBT.Text != "")
            {

                dr["F05011142"] = this.txtHSBT.Text;

            }

            if (this.txtXYF.Text != "")
            {

                dr["F05011143"] = this.txtXYF.Text;

            }

            if (this.txtBQF.Text != "")
            {

                dr["F05011144"] = this.txtBQF.Text;

            }

			 if (this.txtCCBT.Text != "")
            {

                dr["F05011145"] = this.txtCCBT.Text;

            }

			 if (this.txtTQF.Text != "")
            {

                dr["F05011146"] = this.txtTQF.Text;

            }
			
			 if (this.txtYYPXF.Text != "")
            {

                dr["F05011147"] = this.txtYYPXF.Text;

            }
			
			 if (this.txtZNJYJF.Text != "")
            {

                dr["F05011148"] = this.txtZNJYJF.Text;

            }

            if (this.txtJBYLJJ.Text != "")
            {

                dr["F05011913"] = this.txtJBYLJJ.Text;

            }

            if (this.txtJBYLBXJ.Text != "")
            {

                dr["F05011914"] = this.txtJBYLBXJ.Text;

            }

            if (this.txtSYBXJ.Text != "")
            {

                dr["F05011915"] = this.txtSYBXJ.Text;

            }

            if (this.txtZFGJJ.Text != "")
            {

                dr["F05011916"] = this.txtZFGJJ.Text;

            }

            if (this.txtQTFY.Text != "")
            {

                dr["F05011149"] = this.txtQTFY.Text;

            }
            if (dr["F05011150"].ToString() != this.txtSJJZE.Text)
            {

                dr["F05011150"] = this.txtSJJZE.Text;

            }

            dr["F05011160"] = this.txtZYKCJZE.Text;

            if (this.lblFYKCBZ.Text != "")
            {

                dr["F05011170"] = this.lblFYKCBZ.Text;

            }

            if (this.lblYNSSDE.Text != "")
            {

                dr["F05011190"] = this.lblYNSSDE.Text;

            }
            if (this.lblSL.Text != "")
            {
                dr["F05011220"] = Declaration.SLConvertStrToDecimal(this.lblSL.Text);
            }

            if (this.lblSSKCS.Text != "")
            {

                dr["F05011230"] = this.lblSSKCS.Text;

            }

            if (this.lblYNSE.Text != "")
            {

                dr["F05011240"] = this.lblYNSE.Text;

            }



            dr["F05011910"] = this.txtJMSE.Text;

            if (dr["F05011908"].ToString() != this.txtYJSE.Text)
            {

                dr["F05011908"] = this.txtYJSE.Text;

            }

            if (dr["F05011909"].ToString() != this.txtYKSE.Text)
            {

                dr["F05011909"] = this.txtYKSE.Text;

            }
            if (this.lblSJYNSE.Text != "")
            {

                dr["F05011911"] = this.lblSJYNSE.Text;

            }

        }

        /// <summary>
        /// Sets the day ratio F05011200 and records the chosen formula in param.Formula; without a
        /// selection it shows message 1070514 and returns, leaving the ratio unchanged. Formula
        /// four uses 1. The others divide the days worked by the end date's day number, so 15 days
        /// with an end date on the 31st gives about 0.4839. An end editor holding DateTime.MinValue
        /// has Day 1, and the ratio then equals the day count.
        /// </summary>
        private void CalculateFormula()
        {
            if (this.cmbSYGS.SelectedIndex == -1 || this.cmbSYGS.Text == "")
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070514);
                cmbSYGS.Focus();
                return;
            }

            param.Formula = this.cmbSYGS.Text;



            int monthDays = this.dteEnd.DateTime.Day;



            if (this.cmbSYGS.Text.IndexOf("公式四") >= 0)
            {
                dr["F05011200"] = 1;
            }

            else
            {
                dr["F05011200"] = decimal.Parse(txtDYJNGZTS.Value.ToString()) / (decimal)monthDays;
            }
        }


        #endregion

        /// <summary>
        /// Exempt amount, F05011912, follows the same store, recalculate and reload pattern as the
        /// allowance editors.
        /// </summary>
        private void txtMZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.IsFirstLoad)
            {

                dr["F05011912"] = txtMZE.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011912");

                this.InitShowData();

                this.IsChanged = true;

            }
        }

        /// <summary>
        /// The four contribution handlers from here on store into F05011913 to F05011916 in turn.
        /// </summary>
        private void txtJBYLJJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.IsFirstLoad)
            {

                dr["F05011913"] = txtJBYLJJ.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011913");

                this.InitShowData();

                this.IsChanged = true;

            }
        }

        private void txtJBYLBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.IsFirstLoad)
            {

                dr["F05011914"] = txtJBYLBXJ.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011914");

                this.InitShowData();

                this.IsChanged = true;

            }
        }

        private void txtSYBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.IsFirstLoad)
            {

                dr["F05011915"] = txtSYBXJ.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011915");

                this.InitShowData();

                this.IsChanged = true;

            }

        }

        /// <summary>
        /// The last of the group; like the others, it sets IsChanged after reloading.
        /// </summary>
        private void txtZFGJJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.IsFirstLoad)
            {

                dr["F05011916"] = txtZFGJJ.Text;

                m_grid.TableAutoCalculate(m_RowHandle, "F05011916");

                this.InitShowData();

                this.IsChanged = true;

            }
        }

    }
}
