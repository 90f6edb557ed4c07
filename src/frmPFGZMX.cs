/*
 * Provides a dialog that edits one income detail row in the first table of a grid's dataset.
 * Constructed with a FormParams it edits the existing row at param.RowHandle and offers
 * Previous/Next navigation. Constructed with only the grid it adds new rows. Each change to
 * income, cost, fees, donation, paid or withheld tax runs CaculateAll, which recomputes the fee
 * standard, donation deduction, taxable income, rate, tax payable, relief and actual tax in that
 * order. The isFirst flag silences change handlers while a row is loaded, and bHasChange records
 * unsaved edits so that navigation and closing can offer to save them.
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

    public class frmPFGZMX : Form
    {
        /// <summary>
        /// True only when the grid-only constructor built the form. It selects add mode: saving
        /// appends a new row, Previous/Next are hidden and closing never prompts.
        /// </summary>
        private readonly bool bFlag;
        /// <summary>
        /// Passed to m_grid.Add when a row is added, and taken again from m_grid.GetCID after each
        /// successful add so the next entry gets a fresh value.
        /// </summary>
        private long CID;
        /// <summary>
        /// Set by the change handlers once isFirst is false. Cleared after a successful UpdateData
        /// or after moving to another row. It decides whether navigation and closing ask to save.
        /// </summary>
        private bool bHasChange;
        /// <summary>
        /// Backing field for IsExcelImport. When true, save results are neither logged nor shown,
        /// and CaculateAll marks the form changed.
        /// </summary>
        private bool b_IsExcelIport;
        /// <summary>
        /// The row currently shown. After an add it becomes a detached blank NewRow, used only to
        /// clear the controls.
        /// </summary>
        private DataRow drNow;
        /// <summary>
        /// Written to the NSRID column when adding. It comes from the parameters, from the taxpayer
        /// picker, or from a loaded row's non-empty NSRID.
        /// </summary>
        private int iNSRID;
        /// <summary>
        /// Set to true whenever the sub-item combo is entered. The sub-item handler only reacts
        /// while both this is true and isFirst is false.
        /// </summary>
        private bool IsHasChange = true;
        private bool isBuBao;
        /// <summary>
        /// While true, the EditValueChanged and SelectedIndexChanged handlers skip recalculation
        /// and change marking. It is raised during InitDate and navigation, and cleared at the end
        /// of InitFormData and InitFGZ.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// Position of the chosen income item, or -1 when none is chosen. It is taken from
        /// cmbItem.SelectedIndex on selection, or mapped from the SDXM_DM code when a row is
        /// loaded. Every calculation branch keys on it.
        /// </summary>
        private int icbIndex = -1;
        /// <summary>
        /// Grid whose GridDataSet.Tables[0] holds every row this form reads, adds, updates and
        /// checks for duplicates.
        /// </summary>
        private PTBaseGrid m_grid;
        /// <summary>
        /// Copied from the taxpayer chosen in the picker.
        /// </summary>
        private string m_GDBZ = "N";
        private PeldaLin.IEDP.PTFrameWork.TaxerInfo newTaxer;
        /// <summary>
        /// Index into Tables[0].Rows of the row being edited. In add mode it equals Rows.Count, one
        /// past the last row.
        /// </summary>
        private int rowHandle;
        /// <summary>
        /// Income item list loaded in InitFGZ. Its order fills cmbItem and therefore fixes what
        /// each icbIndex value means.
        /// </summary>
        private TaxInfo.SDXMDX[] sdxm;
        /// <summary>
        /// Parameters the form was opened with. The grid-only constructor stores an empty
        /// FormParams here.
        /// </summary>
        private FormParams thisParam;
        /// <summary>
        /// Accounting year and period of the grid joined by "-".
        /// </summary>
        private string strDate = "";
        /// <summary>
        /// Nationality name of the picked taxpayer. The nationality shown and saved is the one in
        /// lblGJ.
        /// </summary>
        private string strGJ = "";
        /// <summary>
        /// Nationality code of the picked taxpayer. It is written to GJ_DM on add only when
        /// non-empty.
        /// </summary>
        private string strGJCode = "";
        /// <summary>
        /// ID type code of the picked taxpayer. It is written to ZJLX_DM on add only when
        /// non-empty.
        /// </summary>
        private string strSFZCode = "";
        /// <summary>
        /// Sub-item code of the last row loaded by InitFormData, exposed through XMDM.
        /// </summary>
        private string xmdm = string.Empty;
        private IContainer components;
        private NumberFormatLabel label1;
        private NumberFormatLabel label2;
        private NumberFormatLabel labelSF1;
        /// <summary>
        /// Allowed taxes and fees (label "允许扣除的税费"). It is enabled for item positions 0, 2, 4 and
        /// 5, and its handler rejects values above the income.
        /// </summary>
        private SpinEdit sEdtYxkc;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label7;
        private NumberFormatLabel label8;
        private NumberFormatLabel label9;
        private NumberFormatLabel label10;
        private DateEdit dtStart;
        private DateEdit dtEnd;
        private NumberFormatLabel label12;
        private NumberFormatLabel label13;
        private NumberFormatLabel label14;
        private NumberFormatLabel label15;
        private NumberFormatLabel label16;
        /// <summary>
        /// Relief amount (label "减免税额"). For item position 1 it is computed by JMSE; otherwise it
        /// is entered. It starts disabled and the picker enables it unless the taxpayer's JMYYLX is
        /// "0".
        /// </summary>
        private SpinEdit sEdtJMSE;
        private NumberFormatLabel label17;
        private NumberFormatLabel label18;
        private NumberFormatLabel label19;
        private ButtonEdit btnEdtNSRName;
        private Button bnOK;
        private Button bnCancel;
        private Button btnNext;
        private Button btnPrevious;
        private NumberFormatLabel txtIDType;
        private NumberFormatLabel txtID;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private NumberFormatLabel lblGJ;
        private NumberFormatLabel label20;
        /// <summary>
        /// Income item combo. Item value is the item code and item text is its name.
        /// </summary>
        private ImageComboBoxEdit cmbItem;
        /// <summary>
        /// Sub-item combo, rebuilt by InitCmbItemMx from the codes that belong to the chosen item.
        /// </summary>
        private ImageComboBoxEdit cmbitemMx;
        private NumberFormatLabel label21;
        /// <summary>
        /// Actual donation entered by the user (label "实际捐赠额"). CalculateJYKCE caps it to give the
        /// allowed donation deduction.
        /// </summary>
        private SpinEdit txtSJJZE;
        private NumberFormatLabel label37;
        /// <summary>
        /// Quick deduction (label "速算扣除数"). It is looked up only for item "0400"; otherwise it is
        /// 0.
        /// </summary>
        private NumberFormatLabel sEdtSSKCS;
        /// <summary>
        /// Taxable income computed by CalculateYNSSDE (label "应纳税所得额").
        /// </summary>
        private NumberFormatLabel sEdtYNSSDE;
        /// <summary>
        /// Tax payable computed by CalculateYNSE (label "应纳税额").
        /// </summary>
        private NumberFormatLabel sEdtYNSE;
        /// <summary>
        /// Treaty-rate flag shown as "是" or "否". Every CalculateTax call resets it to "否", and it
        /// is saved as a boolean.
        /// </summary>
        private NumberFormatLabel cbmSFXDSL;
        /// <summary>
        /// Allowed donation deduction computed by CalculateJYKCE (label "准予扣除的捐赠额").
        /// </summary>
        private NumberFormatLabel sEdtJYKCE;
        /// <summary>
        /// Fee deduction standard computed by CaculateFYKCBZ (label "费用扣除标准").
        /// </summary>
        private NumberFormatLabel sEdtKCStander;
        /// <summary>
        /// Actual tax payable computed by CaculateSJYNSE (label "实际应纳税额").
        /// </summary>
        private NumberFormatLabel sEdtSJNSE;
        private NumberFormatLabel label3;
        private NumberFormatLabel labelSF3;
        private NumberFormatLabel labelSF2;
        private NumberFormatLabel numberFormatLabel1;
        /// <summary>
        /// Income amount (label "收入额"). It feeds every calculation, and bnOK_Click limits it to the
        /// range 0 to Declaration.MaxVal.
        /// </summary>
        private SpinEdit sEdtWage;
        /// <summary>
        /// Rate as a percentage string such as "0%". SLConvertStrToDecimal turns it into a
        /// multiplier for calculation and for storage.
        /// </summary>
        private LabelControl sEdtTax;
        private NumberFormatLabel lblWorkPlace;
        /// <summary>
        /// Tax already paid (label "已缴税额"). Cleared to 0 whenever the income item changes.
        /// </summary>
        private SpinEdit txtYJSE;
        private NumberFormatLabel label38;
        /// <summary>
        /// Tax already withheld (label "已扣税额"). Cleared to 0 whenever the income item changes.
        /// </summary>
        private SpinEdit txtYKSE;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel numberFormatLabel2;
        /// <summary>
        /// Repair costs (label "修缮费用"). Enabled only for item code "0800" or item position 4, and
        /// stored as 0 when disabled.
        /// </summary>
        private SpinEdit txtXSFY;
        /// <summary>
        /// Cost amount (label "成本"). For sub-items "0402" and "0403" it is computed from the
        /// income; otherwise it is entered.
        /// </summary>
        private SpinEdit txtMSSR;

        /// <summary>
        /// Edit mode. The form binds to the existing row param.RowHandle and prepares the grid's
        /// expression engine for that row before building the controls. InitFGZ then loads the row,
        /// because bFlag stays false.
        /// </summary>
        public frmPFGZMX(FormParams param, PTBaseGrid grid)
        {
            this.CID = param.CID;
            this.m_grid = grid;
            this.iNSRID = param.NSRID;
            this.thisParam = param;
            this.rowHandle = param.RowHandle;
            this.m_grid.InitTZExpressEngine(this.rowHandle);
            this.InitializeComponent();
            this.isBuBao = param.IsBuBao;
            // Loads the item list and either the row or the add-mode defaults. isFirst is then
            // cleared so later user edits trigger recalculation.
            this.InitFGZ();
            this.isFirst = false;
        }

        /// <summary>
        /// Add mode. With bFlag set, InitDate fills in default dates, hides navigation and points
        /// rowHandle and CID past the last row.
        /// </summary>
        public frmPFGZMX(PTBaseGrid grid)
        {
            this.m_grid = grid;
            this.thisParam = new FormParams();
            this.bFlag = true;
            this.InitializeComponent();
            this.isBuBao = grid.IsBuBao;
            this.InitFGZ();
            this.isFirst = false;
        }

        /// <summary>
        /// Controls whether save results are shown and whether CaculateAll marks a change. The
        /// constructors run InitFGZ before a caller can set this, so InitDate always runs during
        /// construction.
        /// </summary>
        public bool IsExcelImport
        {
            get
            {
                return this.b_IsExcelIport;
            }
            set
            {
                this.b_IsExcelIport = value;
            }
        }

        /// <summary>
        /// Replacing the grid after construction does not reload the item list, the rows or
        /// rowHandle.
        /// </summary>
        public PTBaseGrid dateGrid
        {
            get
            {
                return this.m_grid;
            }
            set
            {
                this.m_grid = value;
            }
        }

        /// <summary>
        /// Sub-item code of the last row InitFormData loaded; empty until a row with SDXMMXLX_DM
        /// has been loaded.
        /// </summary>
        public string XMDM
        {
            get
            {
                return this.xmdm;
            }
        }

        private void btnEdtNSRName_Click(object sender, EventArgs e)
        {
            this.NSRXM();
        }

        /// <summary>
        /// Opens the taxpayer picker over the grid's dataset. After it closes, every shown taxpayer
        /// field and iNSRID are copied from its ReturnValue, whatever the dialog result was.
        /// </summary>
        private void btnEdtNSRName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmNSRXX nsrxx = new frmNSRXX(this.m_grid.GridDataSet, TableName.IEDP_PT_FD_SD_GFZ_ZJSR);
            nsrxx.ShowDialog(this);
            this.newTaxer = nsrxx.ReturnValue;
            this.txtID.Text = this.newTaxer.IDCode;
            this.txtIDType.Text = this.newTaxer.IDType;
            this.btnEdtNSRName.Text = this.newTaxer.Name;
            this.strGJ = this.newTaxer.Nationality;
            this.strGJCode = this.newTaxer.NationalityCode;
            this.strSFZCode = this.newTaxer.IDTypeCode;
            this.lblGJ.Text = this.newTaxer.Nationality;
            this.iNSRID = this.newTaxer.NSRId;
            this.lblWorkPlace.Text = this.newTaxer.WorkPlace;
            this.lblWorkCode.Text = this.newTaxer.WorkCode;
            // A JMYYLX of "0" locks the relief editor; any other value unlocks it.
            if (this.newTaxer.JMYYLX == "0")
            {
                this.sEdtJMSE.Enabled = false;
            }
            else
            {
                this.sEdtJMSE.Enabled = true;
            }
            this.m_GDBZ = this.newTaxer.GDBZ;
            this.isFirst = false;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Saves the form only after every check passes, in this order: paid plus withheld plus
        /// relief within tax payable, income in range, name present, item chosen, sub-item chosen
        /// unless the item is "其他所得", valid dates, relief within tax payable, no duplicate. A
        /// failed check returns without saving. Add mode appends a row; edit mode updates the
        /// current one.
        /// </summary>
        public void bnOK_Click(object sender, EventArgs e)
        {
            if (this.checkSJYNSE())
            {
                try
                {
                    // Text that does not parse as a decimal falls into the catch, which returns
                    // silently without a message.
                    decimal num = decimal.Parse(this.sEdtWage.Text);
                    if (num < 0M)
                    {
                        MessageDialog.Show(1070305, new object[0]);
                        this.sEdtWage.Focus();
                        return;
                    }
                    if (num > Declaration.MaxVal)
                    {
                        MessageDialog.Show(1070526, new object[] { Declaration.MaxVal });
                        this.sEdtWage.Focus();
                        return;
                    }
                }
                catch
                {
                    return;
                }
                // Without a taxpayer name the save stops silently. In edit mode the name comes
                // from the loaded row.
                if (this.btnEdtNSRName.Text == "")
                {
                    return;
                }
                if (this.cmbItem.SelectedIndex == -1)
                {
                    MessageDialog.Show(1070523, new object[0]);
                    this.cmbItem.Focus();
                }
                else if ((this.cmbitemMx.SelectedIndex == -1) && (this.cmbItem.Text.Trim() != "其他所得"))
                {
                    MessageDialog.Show(1070524, new object[0]);
                    this.cmbitemMx.Focus();
                }
                else
                {
                    // ValidateDate returns "" when the date pair is acceptable. Any other text is
                    // logged and shown.
                    string data = Declaration.ValidateDate(this.dtStart.DateTime, this.dtEnd.DateTime);
                    if (data != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, data);
                        MessageDialog.Show(1070505, new object[] { data });
                    }
                    else if (Declaration.GetConrolValue(this.sEdtJMSE) > Declaration.GetConrolValue(this.sEdtYNSE))
                    {
                        // The relief is reset to "0" and nothing is saved; the user has to press
                        // save again.
                        MessageDialog.Show(1070501, new object[0]);
                        this.sEdtJMSE.Text = "0";
                    }
                    else if (this.ValidGrczfw())
                    {
                        // Add path. The new row is filled from the controls; the edit path goes
                        // through upDataSet instead.
                        if (this.bFlag)
                        {
                            // Optional amounts are copied only when their text is not exactly "0".
                            // For example, an income of "0" leaves F05003012 as DBNull in the new
                            // row.
                            DataRow row = this.m_grid.GridDataSet.Tables[0].NewRow();
                            row["F05003002"] = this.txtIDType.Text;
                            row["F05003001"] = this.btnEdtNSRName.Text;
                            row["F05003003"] = this.txtID.Text;
                            row["NSRID"] = this.iNSRID;
                            row["F05003004"] = this.lblWorkPlace.Text;
                            row["F05003024"] = this.lblGJ.Text;
                            row["F05003026"] = this.lblWorkCode.Text;
                            row["F05003005"] = this.cmbItem.Text;
                            row["SDXM_DM"] = this.cmbItem.Value;
                            row["F05003010"] = this.dtStart.DateTime;
                            row["F05003011"] = this.dtEnd.DateTime;
                            if (this.sEdtWage.Text != "0")
                            {
                                row["F05003012"] = this.sEdtWage.Text;
                            }
                            if (this.sEdtYxkc.Text != "0")
                            {
                                row["F05003013"] = this.sEdtYxkc.Text;
                            }
                            if (this.sEdtKCStander.Text != "0")
                            {
                                row["F05003014"] = this.sEdtKCStander.Text;
                            }
                            if (this.sEdtJYKCE.Text != "0")
                            {
                                row["F05003016"] = this.sEdtJYKCE.Text;
                            }
                            if (this.sEdtYNSSDE.Text != "0")
                            {
                                row["F05003017"] = this.sEdtYNSSDE.Text;
                            }
                            // The rate is stored as a decimal converted from its percentage text,
                            // not as the shown string.
                            if (this.sEdtTax.Text != "")
                            {
                                row["F05003018"] = Declaration.SLConvertStrToDecimal(this.sEdtTax.Text);
                            }
                            if (this.sEdtSSKCS.Text != "0")
                            {
                                row["F05003019"] = this.sEdtSSKCS.Text;
                            }
                            if (this.sEdtYNSE.Text != "0")
                            {
                                row["F05003020"] = this.sEdtYNSE.Text;
                            }
                            if (this.sEdtJMSE.Text != "0")
                            {
                                row["F05003021"] = this.sEdtJMSE.Text;
                            }
                            if (this.txtMSSR.Text != "0")
                            {
                                row["F05003027"] = this.txtMSSR.Text;
                            }
                            if (this.txtXSFY.Text != "0")
                            {
                                row["F05003028"] = this.txtXSFY.Text;
                            }
                            // Paid, withheld and donation amounts are always written, so they are
                            // stored even when zero.
                            row["F05003025"] = Declaration.GetConrolValue(this.txtYKSE);
                            row["F05003902"] = Declaration.GetConrolValue(this.txtYJSE);
                            row["F05003903"] = this.txtSJJZE.Text;
                            if (this.sEdtSJNSE.Text != "0")
                            {
                                row["F05003022"] = this.sEdtSJNSE.Text;
                            }
                            // "是" stores true, any other non-empty text stores false, and empty
                            // text leaves the column unset.
                            if (this.cbmSFXDSL.Text != "")
                            {
                                if (this.cbmSFXDSL.Text == "是")
                                {
                                    row["F05003023"] = true;
                                }
                                else
                                {
                                    row["F05003023"] = false;
                                }
                            }
                            if (this.strGJCode != "")
                            {
                                row["GJ_DM"] = this.strGJCode;
                            }
                            if (this.strSFZCode != "")
                            {
                                row["ZJLX_DM"] = this.strSFZCode;
                            }
                            row["F05003024"] = this.lblGJ.Text;
                            // With no sub-item selected, which is allowed only for "其他所得", the
                            // main item's text and code fill the sub-item columns.
                            if (this.cmbitemMx.SelectedIndex != -1)
                            {
                                row["F05003901"] = this.cmbitemMx.Text;
                                row["SDXMMXLX_DM"] = this.cmbitemMx.Value;
                            }
                            else
                            {
                                row["F05003901"] = this.cmbItem.Text;
                                row["SDXMMXLX_DM"] = this.cmbItem.Value;
                            }
                            // Creation and modification times are both set to now, with the
                            // current operator and YXBZ "Y".
                            row["CreatedTime"] = DateTime.Now;
                            row["ModifiedTime"] = DateTime.Now;
                            row["Operator"] = SysInfo.CurrentOperator;
                            row["YXBZ"] = "Y";
                            TableInfo table = new TableInfo(TableName.IEDP_PT_FD_SD_GFZ_ZJSR);
                            // The row is handed to the grid with the current CID and then
                            // persisted by UpdateData. An exception shows its message (unless
                            // importing) and leaves the form as it is.
                            this.m_grid.Add(table, row, this.CID);
                            try
                            {
                                if (this.m_grid.UpdateData())
                                {
                                    this.bHasChange = false;
                                    if (!this.IsExcelImport)
                                    {
                                        IndividualSBMXLog.SuccessMessage(this);
                                        MessageDialog.Show(1070507, new object[0]);
                                    }
                                }
                                else if (!this.IsExcelImport)
                                {
                                    IndividualSBMXLog.FailMessage(this);
                                    MessageDialog.Show(1070521, new object[0]);
                                }
                            }
                            catch (Exception exception)
                            {
                                if (!this.IsExcelImport)
                                {
                                    IndividualSBMXLog.FailMessage(this);
                                    MessageDialog.Show(1070522, new object[] { exception.Message });
                                }
                                return;
                            }
                            // After a save attempt the form is cleared for the next entry. A
                            // detached blank row is loaded, relief is kept only for sub-item
                            // "0501", the sub-item list is emptied and the item cleared. rowHandle
                            // and CID then move to the next position.
                            this.drNow = this.m_grid.GridDataSet.Tables[0].NewRow();
                            this.sEdtSJNSE.Text = "";
                            if (this.cmbitemMx.Value.ToString() != "0501")
                            {
                                this.sEdtJMSE.Text = "";
                            }
                            this.InitFormData(this.drNow);
                            this.cmbitemMx.Properties.Items.Clear();
                            this.cmbItem.SelectedIndex = -1;
                            this.rowHandle = this.m_grid.GridDataSet.Tables[0].Rows.Count;
                            this.CID = this.m_grid.GetCID();
                        }
                        else
                        {
                            // Edit path: upDataSet writes the controls into the current row and
                            // saves it.
                            this.upDataSet(this.rowHandle);
                        }
                        // The grid is refreshed after both add and edit.
                        this.m_grid.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the next row. Unsaved changes are first checked for valid dates, then offered
        /// for saving, and a saved row must pass the duplicate check. Declining the save discards
        /// the edits and moves on. isFirst stays true while the next row loads, so its values do
        /// not set off recalculation.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.isFirst = true;
            // Does nothing on the last row, where DisAbleBtn has also disabled the button.
            if (this.rowHandle < (this.m_grid.GridDataSet.Tables[0].Rows.Count - 1))
            {
                if (this.bHasChange)
                {
                    string data = Declaration.ValidateDate(this.dtStart.DateTime, this.dtEnd.DateTime);
                    if (data != "")
                    {
                        MessageDialog.Show(1070505, new object[] { data });
                        // Every early return clears isFirst so the form keeps reacting to edits.
                        this.isFirst = false;
                        return;
                    }
                    if (MessageDialog.Show(1070502, new object[0]) == DialogResult.Yes)
                    {
                        if (!this.ValidGrczfw())
                        {
                            this.isFirst = false;
                            return;
                        }
                        this.upDataSet(this.rowHandle);
                    }
                }
                // rowHandle, the grid view position and the focused grid row are kept in step
                // before the new row is loaded.
                this.rowHandle++;
                this.m_grid.grdvPTBase.MoveNext();
                this.DisAbleBtn();
                this.drNow = this.m_grid.GridDataSet.Tables[0].Rows[this.rowHandle];
                this.InitFormData(this.drNow);
                this.bHasChange = false;
                this.m_grid.grdvPTBase.FocusedRowHandle = this.rowHandle;
            }
        }

        /// <summary>
        /// Moves to the previous row with the same save prompt, date check and duplicate check as
        /// btnNext_Click. It moves the grid with MovePrev and does not set FocusedRowHandle.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.isFirst = true;
            if (this.rowHandle > 0)
            {
                if (this.bHasChange)
                {
                    string data = Declaration.ValidateDate(this.dtStart.DateTime, this.dtEnd.DateTime);
                    if (data != "")
                    {
                        MessageDialog.Show(1070505, new object[] { data });
                        this.isFirst = false;
                        return;
                    }
                    if (MessageDialog.Show(1070502, new object[0]) == DialogResult.Yes)
                    {
                        if (!this.ValidGrczfw())
                        {
                            this.isFirst = false;
                            return;
                        }
                        this.upDataSet(this.rowHandle);
                    }
                }
                this.rowHandle--;
                this.DisAbleBtn();
                this.drNow = this.m_grid.GridDataSet.Tables[0].Rows[this.rowHandle];
                this.m_grid.grdvPTBase.MovePrev();
                this.InitFormData(this.drNow);
                this.bHasChange = false;
            }
        }

        /// <summary>
        /// Rejects the form when tax payable is less than paid plus withheld plus relief. For
        /// example, payable 100 against 60 + 30 + 20 = 110 fails. The result is also recorded in
        /// m_grid.IsHaveError.
        /// </summary>
        private bool checkSJYNSE()
        {
            if (Declaration.GetConrolValue(this.sEdtYNSE) < (Declaration.GetConrolValue(this.txtYJSE) + Declaration.GetConrolValue(this.txtYKSE) + Declaration.GetConrolValue(this.sEdtJMSE)))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                this.m_grid.IsHaveError = true;
                return false;
            }
            this.m_grid.IsHaveError = false;
            return true;
        }

        /// <summary>
        /// Runs the whole calculation chain for the chosen item. Each step reads what the previous
        /// step wrote to its control: cost (sub-items "0402"/"0403"), fee standard, donation
        /// deduction, taxable income, rate and quick deduction, tax payable, relief, actual tax.
        /// Reordering the steps would make them read stale values. Nothing happens until an item is
        /// chosen.
        /// </summary>
        public void CaculateAll()
        {
            if (this.icbIndex != -1)
            {
                if (this.cmbItem.Text != "")
                {
                    if ((this.cmbitemMx.Value.ToString() == "0402") || (this.cmbitemMx.Value.ToString() == "0403"))
                    {
                        this.txtMSSR.Text = Declaration.GetFZCGZ_KCBZ_BX_Mssr(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), Declaration.GetConrolValue(this.sEdtYxkc), "03").ToString();
                    }
                    this.CaculateFYKCBZ();
                    this.sEdtJYKCE.Text = this.txtYKSE.Text;
                    this.CalculateJYKCE();
                    this.CalculateYNSSDE();
                    this.CalculateTax(this.icbIndex);
                    this.CalculateYNSE();
                    this.JMSE(this.icbIndex);
                    this.CaculateSJYNSE();
                    // During an Excel import the recalculated values count as a change, so
                    // upDataSet will save them.
                    if (this.IsExcelImport)
                    {
                        this.bHasChange = true;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the fee deduction standard by item position. Position 0 with its first sub-item,
        /// and positions 1, 2 and 4, use GetFZCGZ_KCBZ_JCFY on the income. Position 0 with another
        /// sub-item uses GetFZCGZ_KCBZ_BX_Kcbz on income, cost and allowed fees. Positions 3, 5, 6
        /// and 7 get 0. The label is disabled because the value is computed.
        /// </summary>
        private void CaculateFYKCBZ()
        {
            if (this.icbIndex != -1)
            {
                this.sEdtKCStander.Enabled = false;
                decimal num = 0M;
                int selectedIndex = this.cmbitemMx.SelectedIndex;
                if (this.icbIndex == 0)
                {
                    if (selectedIndex == 0)
                    {
                        num = Declaration.GetFZCGZ_KCBZ_JCFY(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), "04");
                    }
                    else
                    {
                        num = Declaration.GetFZCGZ_KCBZ_BX_Kcbz(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), Declaration.GetConrolValue(this.txtMSSR), Declaration.GetConrolValue(this.sEdtYxkc), "04");
                    }
                }
                else if ((this.icbIndex == 1) || (this.icbIndex == 2))
                {
                    num = Declaration.GetFZCGZ_KCBZ_JCFY(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), "04");
                }
                else if (this.icbIndex == 4)
                {
                    num = Declaration.GetFZCGZ_KCBZ_JCFY(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), "04");
                }
                this.sEdtKCStander.Text = num.ToString();
            }
        }

        private void cmbitemMx_Enter(object sender, EventArgs e)
        {
            this.IsHasChange = true;
        }

        /// <summary>
        /// Recalculates for the new sub-item, then enables inputs to match the item. Positions 0, 2
        /// and 5 open allowed fees; position 4 opens both fees and repair costs; other positions
        /// close both and zero them. Cost is disabled for position 0 sub-items 1 and 2 and
        /// otherwise reopened at 0.
        /// </summary>
        private void cmbitemMx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isFirst && this.IsHasChange)
            {
                this.bHasChange = true;
                this.CaculateAll();
                if (this.cmbitemMx.Text != "")
                {
                    if (((this.icbIndex == 0) || (this.icbIndex == 2)) || (this.icbIndex == 5))
                    {
                        this.sEdtYxkc.Enabled = true;
                    }
                    else if (this.icbIndex == 4)
                    {
                        this.sEdtYxkc.Enabled = true;
                        this.txtXSFY.Enabled = true;
                    }
                    else
                    {
                        this.sEdtYxkc.Enabled = false;
                        this.txtXSFY.Enabled = false;
                        this.sEdtYxkc.Text = "0";
                        this.txtXSFY.Text = "0";
                    }
                    if ((this.icbIndex == 0) && (this.cmbitemMx.SelectedIndex == 1))
                    {
                        this.txtMSSR.Enabled = false;
                    }
                    else if ((this.icbIndex == 0) && (this.cmbitemMx.SelectedIndex == 2))
                    {
                        this.txtMSSR.Enabled = false;
                    }
                    else
                    {
                        this.txtMSSR.Enabled = true;
                        this.txtMSSR.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Handles a change of income item. icbIndex follows the selection; paid, withheld,
        /// donation, fees and income reset to 0; the sub-item list is rebuilt with its first entry
        /// selected; help jumps to "col" plus the item code; then everything is recalculated. A
        /// cleared selection (-1) only updates icbIndex.
        /// </summary>
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.icbIndex = this.cmbItem.SelectedIndex;
                if (this.cmbItem.SelectedIndex != -1)
                {
                    this.txtYKSE.Text = "0";
                    this.txtYJSE.Text = "0";
                    this.txtSJJZE.Text = "0";
                    this.InitCmbItemMx();
                    this.bHasChange = true;
                    if (((this.cmbItem.SelectedIndex == 0) || (this.cmbItem.SelectedIndex == 2)) || ((this.cmbItem.SelectedIndex == 4) || (this.cmbItem.SelectedIndex == 5)))
                    {
                        this.sEdtYxkc.Enabled = true;
                        // The range is set only on this path; the designer gives a larger maximum.
                        this.sEdtYxkc.Properties.MaxValue = 99999999M;
                        this.sEdtYxkc.Properties.MinValue = 0M;
                        this.sEdtYxkc.Text = "0";
                    }
                    else
                    {
                        this.sEdtYxkc.Enabled = false;
                        this.sEdtYxkc.Text = "0";
                    }
                    this.sEdtWage.Text = "0";
                    if (this.cmbItem.EditValue.ToString().Length > 0)
                    {
                        this.MarkHelp("col" + this.cmbItem.EditValue);
                    }
                    this.CaculateAll();
                    // Repair costs are editable only for item code "0800".
                    if (this.cmbItem.Value.ToString() == "0800")
                    {
                        this.txtXSFY.Enabled = true;
                    }
                    else
                    {
                        this.txtXSFY.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the rate and quick deduction from the taxable income. Zero income gives "0%" and 0.
        /// Otherwise the rate is looked up for the mapped sub-item code, and the quick deduction is
        /// looked up only for item "0400". The treaty flag is always reset to "否".
        /// </summary>
        public void CalculateTax(int iIndex)
        {
            this.cbmSFXDSL.Text = "否";
            double num = 0.0;
            // An empty taxable income is first written back as "0" so the parse below has a
            // number.
            if (this.sEdtYNSSDE.Text == "")
            {
                this.sEdtYNSSDE.Text = "0";
            }
            num = double.Parse(this.sEdtYNSSDE.Text);
            if (num == 0.0)
            {
                this.sEdtTax.Text = "0%";
                this.sEdtSSKCS.Text = "0";
            }
            else
            {
                this.sEdtTax.Text = Declaration.SLConvertDecimalToStr(this.getSLformDB(num));
                if (this.cmbItem.EditValue.ToString() == "0400")
                {
                    this.sEdtSSKCS.Text = this.getSSKCSormDB(num);
                }
                else
                {
                    this.sEdtSSKCS.Text = "0";
                }
            }
        }

        /// <summary>
        /// Caps the donation deduction at 30% of income less cost, fees, repair costs and fee
        /// standard, rounded to 2 places away from zero. For example, (10000 − 2000 − 500 − 0 −
        /// 1500) × 0.3 = 1800: a donation of 2500 is cut to 1800, a donation of 1000 stays 1000. A
        /// negative result becomes 0.
        /// </summary>
        private void CalculateJYKCE()
        {
            decimal num = (((Declaration.GetConrolValue(this.sEdtWage) - Declaration.GetConrolValue(this.txtMSSR)) - Declaration.GetConrolValue(this.sEdtYxkc)) - Declaration.GetConrolValue(this.txtXSFY) - Declaration.GetConrolValue(this.sEdtKCStander)) * 0.3M;
            num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
            if (Declaration.GetConrolValue(this.txtSJJZE) <= num)
            {
                this.sEdtJYKCE.Text = this.txtSJJZE.Text;
            }
            else
            {
                this.sEdtJYKCE.Text = num.ToString();
            }
            if (Declaration.GetConrolValue(this.sEdtJYKCE) < 0M)
            {
                this.sEdtJYKCE.Text = "0";
            }
        }

        /// <summary>
        /// Tax payable is taxable income times the rate; for item position 0 the quick deduction is
        /// then subtracted. For example, 4200 at a rate converting to 0.2 gives 840.00 after
        /// rounding to 2 places. The actual tax is recomputed at the end.
        /// </summary>
        private void CalculateYNSE()
        {
            decimal num = 0M;
            if (this.icbIndex == 0)
            {
                num = (Declaration.GetConrolValue(this.sEdtYNSSDE) * Declaration.SLConvertStrToDecimal(this.sEdtTax.Text)) - Declaration.GetConrolValue(this.sEdtSSKCS);
                num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                this.sEdtYNSE.Text = num.ToString();
            }
            else if (this.sEdtTax.Text == "")
            {
                // With no rate text the literal "0%" is written into the tax payable label.
                this.sEdtYNSE.Text = "0%";
            }
            else
            {
                num = Declaration.GetConrolValue(this.sEdtYNSSDE) * Declaration.SLConvertStrToDecimal(this.sEdtTax.Text);
                num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                this.sEdtYNSE.Text = num.ToString();
            }
            this.CaculateSJYNSE();
        }

        /// <summary>
        /// Computes taxable income by item position, floors it at 0 and rounds it to 2 places.
        /// Positions 0, 1, 2, 4 and 5 subtract cost, fees, repair costs, fee standard and donation
        /// deduction from income, e.g. 10000 − 2000 − 500 − 0 − 1500 − 1800 = 4200. Positions 6 and
        /// 7, and position 3 with sub-item 0, subtract only the donation deduction. Position 3 with
        /// sub-item 1 halves that figure. An empty income text leaves the label unchanged.
        /// </summary>
        private void CalculateYNSSDE()
        {
            if (this.sEdtWage.Text != "")
            {
                decimal num = 0M;
                int selectedIndex = this.cmbitemMx.SelectedIndex;
                // This check stands apart from the chain below; when it matches, the chain's
                // branches do not, so the halved value is kept.
                if ((this.icbIndex == 3) && (selectedIndex == 1))
                {
                    num = (Declaration.GetConrolValue(this.sEdtWage) - Declaration.GetConrolValue(this.sEdtJYKCE)) * 0.5M;
                    num = num > 0M ? num : 0M;
                    num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                }
                if ((this.icbIndex == 3) && (selectedIndex == 0))
                {
                    num = Declaration.GetConrolValue(this.sEdtWage) - Declaration.GetConrolValue(this.sEdtJYKCE);
                    num = num > 0M ? num : 0M;
                    num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                }
                else if (((((this.icbIndex == 0) || (this.icbIndex == 1)) || (this.icbIndex == 2)) || ((this.icbIndex == 4) || (this.icbIndex == 5))))
                {
                    num = ((((Declaration.GetConrolValue(this.sEdtWage) - Declaration.GetConrolValue(this.txtMSSR)) - Declaration.GetConrolValue(this.sEdtYxkc)) - Declaration.GetConrolValue(this.txtXSFY)) - Declaration.GetConrolValue(this.sEdtKCStander)) - Declaration.GetConrolValue(this.sEdtJYKCE);
                    num = num > 0M ? num : 0M;
                    num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                }
                else if ((this.icbIndex == 6) || (this.icbIndex == 7))
                {
                    num = Declaration.GetConrolValue(this.sEdtWage) - Declaration.GetConrolValue(this.sEdtJYKCE);
                    num = num > 0M ? num : 0M;
                    num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
                }
                this.sEdtYNSSDE.Text = num.ToString();
            }
        }

        /// <summary>
        /// Actual tax is tax payable less paid tax, relief and withheld tax; the two branches only
        /// change the order of subtraction. For example, 840 − 300 − 0 − 200 = 340. Any result
        /// below CarShipTaxCfg.GetZdbzValue() is replaced by 0.
        /// </summary>
        private void CaculateSJYNSE()
        {
            if (this.cmbitemMx.Value.ToString() == "0501")
            {
                this.sEdtSJNSE.Text = (((Declaration.GetConrolValue(this.sEdtYNSE) - Declaration.GetConrolValue(this.txtYJSE)) - Declaration.GetConrolValue(this.sEdtJMSE)) - Declaration.GetConrolValue(this.txtYKSE)).ToString();
            }
            else
            {
                this.sEdtSJNSE.Text = (((Declaration.GetConrolValue(this.sEdtYNSE) - Declaration.GetConrolValue(this.sEdtJMSE)) - Declaration.GetConrolValue(this.txtYJSE)) - Declaration.GetConrolValue(this.txtYKSE)).ToString();
            }
            if (double.Parse(this.sEdtSJNSE.Text) < CarShipTaxCfg.GetZdbzValue())
            {
                this.sEdtSJNSE.Text = "0";
            }
        }

        /// <summary>
        /// Disables Next on the last row and Previous on the first row, or when rowHandle is at or
        /// below 0.
        /// </summary>
        private void DisAbleBtn()
        {
            if (this.rowHandle == (this.m_grid.GridDataSet.Tables[0].Rows.Count - 1))
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            if (this.rowHandle <= 0)
            {
                this.btnPrevious.Enabled = false;
            }
            else
            {
                this.btnPrevious.Enabled = true;
            }
        }

        /// <summary>
        /// The date editors are disabled and read-only in the designer; clicking them shows the
        /// date help.
        /// </summary>
        private void dtEnd_Click(object sender, EventArgs e)
        {
            this.RIQIHelp();
        }

        /// <summary>
        /// Marks a change only when the date changes outside a load.
        /// </summary>
        private void dtEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.bHasChange = true;
            }
        }

        private void dtStart_Click(object sender, EventArgs e)
        {
            this.RIQIHelp();
        }

        private void dtStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.bHasChange = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only edit mode prompts on close, and only with unsaved changes. Answering no closes
        /// without saving. Invalid dates show a message and the form still closes. A duplicate
        /// cancels the close. Otherwise the row is saved before closing.
        /// </summary>
        private void frmPFGZMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((!this.bFlag && this.bHasChange) && (MessageDialog.Show(1070502, new object[0]) == DialogResult.Yes))
            {
                string data = Declaration.ValidateDate(this.dtStart.DateTime, this.dtEnd.DateTime);
                if (data != "")
                {
                    MessageDialog.Show(1070505, new object[] { data });
                }
                else
                {
                    if (!this.ValidGrczfw())
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        this.upDataSet(this.rowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab-stop control, including nested ones, and wraps around
        /// after the last.
        /// </summary>
        private void frmPFGZMX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        private void frmPFGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            this.KeyControl(e);
        }

        /// <summary>
        /// The border style and ControlState are applied again once the form loads.
        /// </summary>
        private void frmPFGZMX_Load(object sender, EventArgs e)
        {
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            Declaration.ControlState(this);
        }

        private void frmPFGZMX_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Maps the sub-item code to the code used for the rate lookup. "0401", "0402" and "0403"
        /// become "0400"; "0501" becomes "0500"; "0601", "0701" and "0702" become "0700"; "9001"
        /// becomes "9000"; any other code is used unchanged. The looked-up text is parsed as a
        /// decimal, so text that is not a number throws.
        /// </summary>
        private decimal getSLformDB(double sre)
        {
            string str = this.cmbitemMx.Value.ToString();
            string sDXMDM = "";
            switch (str)
            {
                case "0401":
                case "0403":
                case "0402":
                    sDXMDM = "0400";
                    break;

                case "0501":
                    sDXMDM = "0500";
                    break;

                case "0601":
                    sDXMDM = "0700";
                    break;

                default:
                    if ((str == "0701") || (str == "0702"))
                    {
                        sDXMDM = "0700";
                    }
                    else if (str == "9001")
                    {
                        sDXMDM = "9000";
                    }
                    else
                    {
                        sDXMDM = str;
                    }
                    break;
            }
            return decimal.Parse(Declaration.GetSLFromDB(sDXMDM, sre.ToString(), "T05003"));
        }

        /// <summary>
        /// The quick deduction is always looked up under item "0400", whatever the chosen item is.
        /// </summary>
        private string getSSKCSormDB(double sre)
        {
            return Declaration.GetSSKCSFromDB("0400", sre.ToString(), "T05003");
        }

        private void GZDWHelp()
        {
            this.MarkHelp("colF05003004");
        }

        private void InitBtn()
        {
        }

        /// <summary>
        /// Adds the items in sdxm order with value set to the code. The fixed code-to-position map
        /// in InitFormData relies on this order.
        /// </summary>
        private void InitCmbItem()
        {
            for (int i = 0; i < this.sdxm.Length; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(this.sdxm[i].name, this.sdxm[i].code, -1);
                this.cmbItem.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Needs a selected item, because it reads the selected item's value. Selecting the first
        /// new sub-item raises the sub-item handler, which recalculates unless isFirst is set.
        /// </summary>
        private void InitCmbItemMx()
        {
            ImageComboBoxItem selectedItem = (ImageComboBoxItem) this.cmbItem.SelectedItem;
            string code = selectedItem.Value.ToString();
            this.cmbitemMx.Properties.Items.Clear();
            TaxInfo.SDXMMX[] sDXMMXNames = TaxInfo.GetSDXMMXNames(code);
            for (int i = 0; i < sDXMMXNames.Length; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(sDXMMXNames[i].name, sDXMMXNames[i].code, -1);
                this.cmbitemMx.Properties.Items.Add(item);
            }
            this.cmbitemMx.SelectedIndex = 0;
        }

        /// <summary>
        /// Add mode prefixes the title with "添加" and fills default dates from SysInfo's year and
        /// month: month "02" gives the 1st to the last day of February, found by adding a month and
        /// taking away a day. Edit mode locks the name, zeroes the row's values through
        /// SetRowDataZero, loads the row and sets the navigation buttons.
        /// </summary>
        private void InitDate()
        {
            this.InitCmbItem();
            this.isFirst = true;
            if (this.bFlag)
            {
                this.Text = "添加" + this.Text;
                this.label1.Text = "选择纳税人：";
                string m = SysInfo.GSSKSSMonth;
                string year = SysInfo.GSSKSSYear;
                DateTime time = DateTime.Parse(year + "-" + m + "-01");
                this.dtStart.DateTime = time;
                time = time.AddMonths(1);
                this.dtEnd.DateTime = time.AddDays(-1.0);
                this.btnPrevious.Visible = false;
                this.btnNext.Visible = false;
                this.rowHandle = this.m_grid.GridDataSet.Tables[0].Rows.Count;
                this.CID = this.m_grid.GetCID();
            }
            else
            {
                this.label1.Text = "纳税人姓名：";
                this.btnEdtNSRName.Enabled = false;
                this.drNow = this.m_grid.GridDataSet.Tables[0].Rows[this.rowHandle];
                Declaration.SetRowDataZero(this.drNow);
                this.InitFormData(this.drNow);
                this.bHasChange = false;
                this.DisAbleBtn();
            }
            Declaration.ControlState(this);
        }

        /// <summary>
        /// Loads the item list and the accounting period, then the initial data. isFirst is cleared
        /// last so only later edits count.
        /// </summary>
        private void InitFGZ()
        {
            this.sdxm = TaxInfo.GetSDXMDXNames();
            this.strDate = this.m_grid.AccYear + "-" + this.m_grid.AccPeriod;
            this.InitBtn();
            if (!this.IsExcelImport)
            {
                this.InitDate();
            }
            this.isFirst = false;
        }

        /// <summary>
        /// Builds and lays out the controls, sets their formats, ranges and help tags, and wires
        /// every event handler this form uses. The dates and amounts set here are replaced by
        /// InitDate or InitFormData.
        /// </summary>
        private void InitializeComponent()
        {
            this.sEdtYxkc = new SpinEdit();
            this.dtStart = new DateEdit();
            this.dtEnd = new DateEdit();
            this.sEdtJMSE = new SpinEdit();
            this.btnEdtNSRName = new ButtonEdit();
            this.bnOK = new Button();
            this.bnCancel = new Button();
            this.btnNext = new Button();
            this.btnPrevious = new Button();
            this.groupBox1 = new GroupBox();
            this.lblWorkCode = new NumberFormatLabel();
            this.numberFormatLabel2 = new NumberFormatLabel();
            this.lblWorkPlace = new NumberFormatLabel();
            this.lblGJ = new NumberFormatLabel();
            this.label20 = new NumberFormatLabel();
            this.txtID = new NumberFormatLabel();
            this.label1 = new NumberFormatLabel();
            this.txtIDType = new NumberFormatLabel();
            this.label6 = new NumberFormatLabel();
            this.label7 = new NumberFormatLabel();
            this.label8 = new NumberFormatLabel();
            this.label9 = new NumberFormatLabel();
            this.label10 = new NumberFormatLabel();
            this.groupBox2 = new GroupBox();
            this.txtXSFY = new SpinEdit();
            this.txtMSSR = new SpinEdit();
            this.sEdtKCStander = new NumberFormatLabel();
            this.sEdtJYKCE = new NumberFormatLabel();
            this.txtSJJZE = new SpinEdit();
            this.label37 = new NumberFormatLabel();
            this.labelSF3 = new NumberFormatLabel();
            this.labelSF2 = new NumberFormatLabel();
            this.labelSF1 = new NumberFormatLabel();
            this.label5 = new NumberFormatLabel();
            this.label12 = new NumberFormatLabel();
            this.groupBox3 = new GroupBox();
            this.txtYKSE = new SpinEdit();
            this.txtYJSE = new SpinEdit();
            this.label38 = new NumberFormatLabel();
            this.sEdtTax = new LabelControl();
            this.sEdtSJNSE = new NumberFormatLabel();
            this.sEdtSSKCS = new NumberFormatLabel();
            this.sEdtYNSSDE = new NumberFormatLabel();
            this.sEdtYNSE = new NumberFormatLabel();
            this.cbmSFXDSL = new NumberFormatLabel();
            this.label13 = new NumberFormatLabel();
            this.label14 = new NumberFormatLabel();
            this.label15 = new NumberFormatLabel();
            this.label16 = new NumberFormatLabel();
            this.label19 = new NumberFormatLabel();
            this.label17 = new NumberFormatLabel();
            this.numberFormatLabel1 = new NumberFormatLabel();
            this.label18 = new NumberFormatLabel();
            this.cmbItem = new ImageComboBoxEdit();
            this.cmbitemMx = new ImageComboBoxEdit();
            this.sEdtWage = new SpinEdit();
            this.label3 = new NumberFormatLabel();
            this.label21 = new NumberFormatLabel();
            this.label2 = new NumberFormatLabel();
            this.sEdtYxkc.Properties.BeginInit();
            this.dtStart.Properties.BeginInit();
            this.dtEnd.Properties.BeginInit();
            this.sEdtJMSE.Properties.BeginInit();
            this.btnEdtNSRName.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.txtXSFY.Properties.BeginInit();
            this.txtMSSR.Properties.BeginInit();
            this.txtSJJZE.Properties.BeginInit();
            this.groupBox3.SuspendLayout();
            this.txtYKSE.Properties.BeginInit();
            this.txtYJSE.Properties.BeginInit();
            this.cmbItem.Properties.BeginInit();
            this.cmbitemMx.Properties.BeginInit();
            this.sEdtWage.Properties.BeginInit();
            base.SuspendLayout();
            this.sEdtYxkc.EditValue = 0M;
            this.sEdtYxkc.Location = new Point(347, 15);
            this.sEdtYxkc.Name = "sEdtYxkc";
            this.sEdtYxkc.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.sEdtYxkc.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtYxkc.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.sEdtYxkc.Properties.EditFormat.FormatType = FormatType.Custom;
            this.sEdtYxkc.Properties.Mask.EditMask = "n";
            this.sEdtYxkc.Properties.MaxValue = 999999999M;
            this.sEdtYxkc.Size = new Size(100, 0x15);
            this.sEdtYxkc.TabIndex = 8;
            this.sEdtYxkc.Tag = "colF05003013";
            this.sEdtYxkc.EditValueChanged += new EventHandler(this.sEdtYxkc_EditValueChanged);
            this.sEdtYxkc.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.sEdtYxkc.Click += new EventHandler(this.sEdtYxkc_Click);
            this.dtStart.EditValue = new DateTime(0x7d6, 8, 4, 0, 0, 0, 0);
            this.dtStart.Enabled = false;
            this.dtStart.Location = new Point(357, 79);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dtStart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dtStart.Properties.ReadOnly = true;
            this.dtStart.Size = new Size(100, 0x15);
            this.dtStart.TabIndex = 3;
            this.dtStart.Tag = "colF05003010";
            this.dtStart.EditValueChanged += new EventHandler(this.dtStart_EditValueChanged);
            this.dtStart.Click += new EventHandler(this.dtStart_Click);
            this.dtEnd.EditValue = new DateTime(0x7d6, 8, 4, 0, 0, 0, 0);
            this.dtEnd.Enabled = false;
            this.dtEnd.Location = new Point(0x243, 0x4f);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dtEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dtEnd.Properties.ReadOnly = true;
            this.dtEnd.Size = new Size(100, 0x15);
            this.dtEnd.TabIndex = 4;
            this.dtEnd.Tag = "colF05003011";
            this.dtEnd.EditValueChanged += new EventHandler(this.dtEnd_EditValueChanged);
            this.dtEnd.Click += new EventHandler(this.dtEnd_Click);
            this.sEdtJMSE.EditValue = 0M;
            this.sEdtJMSE.Enabled = false;
            this.sEdtJMSE.Location = new Point(0x15c, 0x48);
            this.sEdtJMSE.Name = "sEdtJMSE";
            this.sEdtJMSE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.sEdtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJMSE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.sEdtJMSE.Properties.Mask.EditMask = "n2";
            this.sEdtJMSE.Properties.MaxValue = 999999999M;
            this.sEdtJMSE.Properties.Click += new EventHandler(this.sEdtJMSE_Properties_Click);
            this.sEdtJMSE.Size = new Size(100, 0x15);
            this.sEdtJMSE.TabIndex = 12;
            this.sEdtJMSE.Tag = "colF05003021";
            this.sEdtJMSE.EditValueChanged += new EventHandler(this.sEdtJMSE_EditValueChanged);
            this.sEdtJMSE.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.btnEdtNSRName.EditValue = "";
            this.btnEdtNSRName.Location = new Point(130, 0x15);
            this.btnEdtNSRName.Name = "btnEdtNSRName";
            this.btnEdtNSRName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.btnEdtNSRName.Properties.ReadOnly = true;
            this.btnEdtNSRName.Size = new Size(100, 0x15);
            this.btnEdtNSRName.TabIndex = 1;
            this.btnEdtNSRName.Tag = "colF05003001";
            this.btnEdtNSRName.ButtonClick += new ButtonPressedEventHandler(this.btnEdtNSRName_ButtonClick);
            this.btnEdtNSRName.Click += new EventHandler(this.btnEdtNSRName_Click);
            this.bnOK.Location = new Point(0x238, 0x16d);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new Size(80, 0x19);
            this.bnOK.TabIndex = 6;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new EventHandler(this.bnOK_Click);
            this.bnCancel.Location = new Point(662, 0x16d);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new Size(0x50, 0x19);
            this.bnCancel.TabIndex = 9;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new EventHandler(this.bnCancel_Click);
            this.btnNext.Location = new Point(0x1da, 0x16d);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(80, 0x19);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPrevious.Location = new Point(380, 0x16d);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(80, 0x19);
            this.btnPrevious.TabIndex = 7;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.groupBox1.Controls.Add(this.lblWorkCode);
            this.groupBox1.Controls.Add(this.numberFormatLabel2);
            this.groupBox1.Controls.Add(this.lblWorkPlace);
            this.groupBox1.Controls.Add(this.lblGJ);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtIDType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnEdtNSRName);
            this.groupBox1.Controls.Add(this.dtStart);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.dtEnd);
            this.groupBox1.Location = new Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x2db, 0x71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new Point(122, 0x4f);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new Size(100, 12);
            this.lblWorkCode.TabIndex = 0x2d;
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new Point(80, 80);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new Size(0x29, 12);
            this.numberFormatLabel2.TabIndex = 0x2c;
            this.numberFormatLabel2.Text = "工号：";
            this.lblWorkPlace.IsCurrency = false;
            this.lblWorkPlace.Location = new Point(0x163, 0x35);
            this.lblWorkPlace.Name = "lblWorkPlace";
            this.lblWorkPlace.Size = new Size(351, 14);
            this.lblWorkPlace.TabIndex = 0x2b;
            this.lblGJ.IsCurrency = true;
            this.lblGJ.Location = new Point(0x80, 0x35);
            this.lblGJ.Name = "lblGJ";
            this.lblGJ.Size = new Size(0x5e, 13);
            this.lblGJ.TabIndex = 0x2a;
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new Point(0x2c, 0x35);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x4d, 12);
            this.label20.TabIndex = 0x29;
            this.label20.Text = "国家或地区：";
            this.txtID.IsCurrency = false;
            this.txtID.Location = new Point(0x221, 0x18);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(0xa1, 14);
            this.txtID.TabIndex = 40;
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new Point(0x2c, 0x19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4d, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "纳税人姓名：";
            this.txtIDType.IsCurrency = true;
            this.txtIDType.Location = new Point(0x15f, 0x18);
            this.txtIDType.Name = "txtIDType";
            this.txtIDType.Size = new Size(83, 14);
            this.txtIDType.TabIndex = 40;
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new Point(0x104, 0x19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x59, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "身份证照类型：";
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new Point(0x1c2, 0x19);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x59, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "身份证照号码：";
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new Point(0x11c, 0x36);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x41, 12);
            this.label8.TabIndex = 0x10;
            this.label8.Text = "工作单位：";
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new Point(0x104, 0x53);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x59, 12);
            this.label9.TabIndex = 0x11;
            this.label9.Text = "所得起始日期：";
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new Point(488, 0x53);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x59, 12);
            this.label10.TabIndex = 0x12;
            this.label10.Text = "所得终止日期：";
            this.groupBox2.Controls.Add(this.txtXSFY);
            this.groupBox2.Controls.Add(this.txtMSSR);
            this.groupBox2.Controls.Add(this.sEdtKCStander);
            this.groupBox2.Controls.Add(this.sEdtJYKCE);
            this.groupBox2.Controls.Add(this.txtSJJZE);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.labelSF3);
            this.groupBox2.Controls.Add(this.labelSF2);
            this.groupBox2.Controls.Add(this.labelSF1);
            this.groupBox2.Controls.Add(this.sEdtYxkc);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new Point(0x10, 0xa4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x2d6, 0x4e);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            this.txtXSFY.EditValue = 0M;
            this.txtXSFY.Enabled = false;
            this.txtXSFY.Location = new Point(0x260, 15);
            this.txtXSFY.Name = "txtXSFY";
            this.txtXSFY.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.txtXSFY.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtXSFY.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtXSFY.Properties.EditFormat.FormatType = FormatType.Custom;
            this.txtXSFY.Properties.Mask.EditMask = "n";
            this.txtXSFY.Properties.MaxValue = 999999999M;
            this.txtXSFY.Size = new Size(100, 0x15);
            this.txtXSFY.TabIndex = 0x29;
            this.txtXSFY.Tag = "colF05003013";
            this.txtXSFY.EditValueChanged += new EventHandler(this.txtXSFY_EditValueChanged);
            this.txtXSFY.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.txtMSSR.EditValue = 0M;
            this.txtMSSR.Enabled = false;
            this.txtMSSR.Location = new Point(0x7c, 15);
            this.txtMSSR.Name = "txtMSSR";
            this.txtMSSR.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.txtMSSR.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtMSSR.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMSSR.Properties.EditFormat.FormatType = FormatType.Custom;
            this.txtMSSR.Properties.Mask.EditMask = "n";
            this.txtMSSR.Properties.MaxValue = 999999999M;
            this.txtMSSR.Size = new Size(100, 0x15);
            this.txtMSSR.TabIndex = 40;
            this.txtMSSR.Tag = "colF05003013";
            this.txtMSSR.EditValueChanged += new EventHandler(this.txtMSSR_EditValueChanged);
            this.txtMSSR.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.sEdtKCStander.IsCurrency = true;
            this.sEdtKCStander.Location = new Point(0x7a, 0x2f);
            this.sEdtKCStander.Name = "sEdtKCStander";
            this.sEdtKCStander.Size = new Size(100, 14);
            this.sEdtKCStander.TabIndex = 0x27;
            this.sEdtJYKCE.IsCurrency = true;
            this.sEdtJYKCE.Location = new Point(0x25e, 0x2f);
            this.sEdtJYKCE.Name = "sEdtJYKCE";
            this.sEdtJYKCE.Size = new Size(100, 14);
            this.sEdtJYKCE.TabIndex = 0x26;
            this.sEdtJYKCE.Text = "0.00";
            this.txtSJJZE.EditValue = 0M;
            this.txtSJJZE.Location = new Point(0x15b, 0x2a);
            this.txtSJJZE.Name = "txtSJJZE";
            this.txtSJJZE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.txtSJJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSJJZE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtSJJZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSJJZE.Properties.EditFormat.FormatType = FormatType.Custom;
            this.txtSJJZE.Properties.Mask.EditMask = "n";
            this.txtSJJZE.Properties.MaxValue = 999999999M;
            this.txtSJJZE.Size = new Size(100, 0x15);
            this.txtSJJZE.TabIndex = 10;
            this.txtSJJZE.Tag = "colF05003903";
            this.txtSJJZE.EditValueChanged += new EventHandler(this.txtSJJZE_EditValueChanged);
            this.txtSJJZE.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.txtSJJZE.Click += new EventHandler(this.txtQTKC_Click);
            this.label37.AutoSize = true;
            this.label37.IsCurrency = true;
            this.label37.Location = new Point(0x10c, 0x2e);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x4d, 12);
            this.label37.TabIndex = 0x25;
            this.label37.Text = "实际捐赠额：";
            this.labelSF3.AutoSize = true;
            this.labelSF3.IsCurrency = true;
            this.labelSF3.Location = new Point(0x218, 20);
            this.labelSF3.Name = "labelSF3";
            this.labelSF3.Size = new Size(0x41, 12);
            this.labelSF3.TabIndex = 7;
            this.labelSF3.Text = "修缮费用：";
            this.labelSF2.AutoSize = true;
            this.labelSF2.IsCurrency = true;
            this.labelSF2.Location = new Point(0x4b, 20);
            this.labelSF2.Name = "labelSF2";
            this.labelSF2.Size = new Size(0x29, 12);
            this.labelSF2.TabIndex = 7;
            this.labelSF2.Text = "成本：";
            this.labelSF1.AutoSize = true;
            this.labelSF1.IsCurrency = true;
            this.labelSF1.Location = new Point(0xf3, 0x12);
            this.labelSF1.Name = "labelSF1";
            this.labelSF1.Size = new Size(0x65, 12);
            this.labelSF1.TabIndex = 7;
            this.labelSF1.Text = "允许扣除的税费：";
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new Point(0x1b, 0x2f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x59, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "费用扣除标准：";
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new Point(0x1e7, 0x30);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x71, 12);
            this.label12.TabIndex = 0x17;
            this.label12.Text = "准予扣除的捐赠额：";
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.sEdtTax);
            this.groupBox3.Controls.Add(this.sEdtSJNSE);
            this.groupBox3.Controls.Add(this.sEdtSSKCS);
            this.groupBox3.Controls.Add(this.sEdtYNSSDE);
            this.groupBox3.Controls.Add(this.sEdtYNSE);
            this.groupBox3.Controls.Add(this.cbmSFXDSL);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.sEdtJMSE);
            this.groupBox3.Controls.Add(this.numberFormatLabel1);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Location = new Point(0x10, 0xf8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x2d6, 0x6b);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            this.txtYKSE.EditValue = 0M;
            this.txtYKSE.Location = new Point(0x25e, 0x2f);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtYKSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYKSE.Properties.EditFormat.FormatType = FormatType.Custom;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = 999999999M;
            this.txtYKSE.Size = new Size(100, 0x15);
            this.txtYKSE.TabIndex = 0x2e;
            this.txtYKSE.Tag = "colF05003902";
            this.txtYKSE.EditValueChanged += new EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.txtYJSE.EditValue = 0M;
            this.txtYJSE.Location = new Point(0x15d, 0x2b);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtYJSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYJSE.Properties.EditFormat.FormatType = FormatType.Custom;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = 999999999M;
            this.txtYJSE.Size = new Size(100, 0x15);
            this.txtYJSE.TabIndex = 0x2c;
            this.txtYJSE.Tag = "colF05003904";
            this.txtYJSE.EditValueChanged += new EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new SpinEventHandler(this.sEdtWage_Spin);
            this.label38.AutoSize = true;
            this.label38.IsCurrency = true;
            this.label38.Location = new Point(280, 0x34);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x41, 12);
            this.label38.TabIndex = 0x2d;
            this.label38.Text = "已缴税额：";
            this.sEdtTax.Location = new Point(350, 0x17);
            this.sEdtTax.Name = "sEdtTax";
            this.sEdtTax.Size = new Size(0, 14);
            this.sEdtTax.TabIndex = 11;
            this.sEdtSJNSE.IsCurrency = true;
            this.sEdtSJNSE.Location = new Point(0x260, 80);
            this.sEdtSJNSE.Name = "sEdtSJNSE";
            this.sEdtSJNSE.Size = new Size(100, 14);
            this.sEdtSJNSE.TabIndex = 0x2b;
            this.sEdtSSKCS.IsCurrency = true;
            this.sEdtSSKCS.Location = new Point(0x25b, 0x17);
            this.sEdtSSKCS.Name = "sEdtSSKCS";
            this.sEdtSSKCS.Size = new Size(100, 14);
            this.sEdtSSKCS.TabIndex = 0x2b;
            this.sEdtYNSSDE.IsCurrency = true;
            this.sEdtYNSSDE.Location = new Point(0x7f, 0x17);
            this.sEdtYNSSDE.Name = "sEdtYNSSDE";
            this.sEdtYNSSDE.Size = new Size(100, 14);
            this.sEdtYNSSDE.TabIndex = 0x2b;
            this.sEdtYNSE.IsCurrency = true;
            this.sEdtYNSE.Location = new Point(0x7f, 0x34);
            this.sEdtYNSE.Name = "sEdtYNSE";
            this.sEdtYNSE.Size = new Size(100, 14);
            this.sEdtYNSE.TabIndex = 0x2b;
            this.cbmSFXDSL.IsCurrency = true;
            this.cbmSFXDSL.Location = new Point(0xb0, 0x75);
            this.cbmSFXDSL.Name = "cbmSFXDSL";
            this.cbmSFXDSL.Size = new Size(12, 14);
            this.cbmSFXDSL.TabIndex = 0x2a;
            this.cbmSFXDSL.Text = "否";
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new Point(0x1c, 0x19);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x59, 12);
            this.label13.TabIndex = 0x19;
            this.label13.Text = "应纳税所得额：";
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new Point(0x130, 0x19);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x29, 12);
            this.label14.TabIndex = 0x1b;
            this.label14.Text = "税率：";
            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new Point(0x209, 0x19);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x4d, 12);
            this.label15.TabIndex = 0x1d;
            this.label15.Text = "速算扣除数：";
            this.label16.AutoSize = true;
            this.label16.IsCurrency = true;
            this.label16.Location = new Point(0x34, 0x36);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x41, 12);
            this.label16.TabIndex = 0x1f;
            this.label16.Text = "应纳税额：";
            this.label19.AutoSize = true;
            this.label19.IsCurrency = true;
            this.label19.Location = new Point(0x55, 118);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x59, 12);
            this.label19.TabIndex = 0x25;
            this.label19.Text = "是否协定税率：";
            this.label17.AutoSize = true;
            this.label17.IsCurrency = true;
            this.label17.Location = new Point(0x119, 79);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x41, 12);
            this.label17.TabIndex = 0x21;
            this.label17.Text = "减免税额：";
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new Point(0x215, 0x34);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new Size(0x41, 12);
            this.numberFormatLabel1.TabIndex = 0x23;
            this.numberFormatLabel1.Text = "已扣税额：";
            this.label18.AutoSize = true;
            this.label18.IsCurrency = true;
            this.label18.Location = new Point(509, 81);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x59, 12);
            this.label18.TabIndex = 0x23;
            this.label18.Text = "实际应纳税额：";
            this.cmbItem.Location = new Point(140, 137);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbItem.Size = new Size(100, 0x15);
            this.cmbItem.TabIndex = 5;
            this.cmbItem.Tag = "colF05003005";
            this.cmbItem.SelectedIndexChanged += new EventHandler(this.cmbItem_SelectedIndexChanged);
            this.cmbitemMx.Location = new Point(0x16a, 137);
            this.cmbitemMx.Name = "cmbitemMx";
            this.cmbitemMx.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbitemMx.Size = new Size(100, 0x15);
            this.cmbitemMx.TabIndex = 6;
            this.cmbitemMx.Tag = "colF05003901";
            this.cmbitemMx.SelectedIndexChanged += new EventHandler(this.cmbitemMx_SelectedIndexChanged);
            this.cmbitemMx.Enter += new EventHandler(this.cmbitemMx_Enter);
            this.sEdtWage.EditValue = 0M;
            this.sEdtWage.Location = new Point(0x270, 137);
            this.sEdtWage.Name = "sEdtWage";
            this.sEdtWage.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, (Image) null) });
            this.sEdtWage.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtWage.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.sEdtWage.Properties.EditFormat.FormatString = "{0:C2}";
            this.sEdtWage.Properties.EditFormat.FormatType = FormatType.Custom;
            this.sEdtWage.Properties.Mask.EditMask = "n";
            this.sEdtWage.Properties.MaxValue = 999999999M;
            this.sEdtWage.Size = new Size(100, 0x15);
            this.sEdtWage.TabIndex = 7;
            this.sEdtWage.Tag = "colF05003903";
            this.sEdtWage.EditValueChanged += new EventHandler(this.sEdtWage_EditValueChanged);
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new Point(0x234, 142);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "收入额：";
            this.label21.AutoSize = true;
            this.label21.IsCurrency = true;
            this.label21.Location = new Point(270, 141);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x59, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "所得项目类型：";
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new Point(0x43, 141);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "所得项目：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(754, 0x18f);
            base.Controls.Add(this.sEdtWage);
            base.Controls.Add(this.cmbitemMx);
            base.Controls.Add(this.cmbItem);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnPrevious);
            base.Controls.Add(this.btnNext);
            base.Controls.Add(this.bnCancel);
            base.Controls.Add(this.bnOK);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MaximumSize = new Size(760, 480);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(760, 380);
            base.Name = "frmPFGZMX";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "非工薪资金收入明细表";
            base.Load += new EventHandler(this.frmPFGZMX_Load);
            base.MouseUp += new MouseEventHandler(this.frmPFGZMX_MouseUp);
            base.KeyPress += new KeyPressEventHandler(this.frmPFGZMX_KeyPress);
            base.KeyUp += new KeyEventHandler(this.frmPFGZMX_KeyUp);
            base.FormClosing += new FormClosingEventHandler(this.frmPFGZMX_FormClosing);
            this.sEdtYxkc.Properties.EndInit();
            this.dtStart.Properties.EndInit();
            this.dtEnd.Properties.EndInit();
            this.sEdtJMSE.Properties.EndInit();
            this.btnEdtNSRName.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.txtXSFY.Properties.EndInit();
            this.txtMSSR.Properties.EndInit();
            this.txtSJJZE.Properties.EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.txtYKSE.Properties.EndInit();
            this.txtYJSE.Properties.EndInit();
            this.cmbItem.Properties.EndInit();
            this.cmbitemMx.Properties.EndInit();
            this.sEdtWage.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Copies the row's columns into the controls, maps the item code to icbIndex, rebuilds the
        /// sub-items and selects the stored one. The DataRow indexer returns DBNull rather than
        /// null, so every "!= null" check passes and DBNull shows as empty text. It ends by
        /// clearing isFirst.
        /// </summary>
        public void InitFormData(DataRow dr)
        {
            DateTime now = DateTime.Now;
            now = now.AddMonths(-1);
            if (dr["F05003001"] != null)
            {
                this.btnEdtNSRName.Text = dr["F05003001"].ToString();
            }
            if (dr["F05003002"] != null)
            {
                this.txtIDType.Text = dr["F05003002"].ToString();
            }
            if (dr["F05003003"] != null)
            {
                this.txtID.Text = dr["F05003003"].ToString();
            }
            // An empty NSRID keeps the current iNSRID.
            if (!string.IsNullOrEmpty(dr["NSRID"].ToString()))
            {
                this.iNSRID = int.Parse(dr["NSRID"].ToString());
            }
            if (dr["F05003024"] != null)
            {
                this.lblGJ.Text = dr["F05003024"].ToString();
            }
            if (dr["F05003026"] != null)
            {
                this.lblWorkCode.Text = dr["F05003026"].ToString();
            }
            if (dr["F05003027"] != null)
            {
                this.txtMSSR.Text = dr["F05003027"].ToString();
            }
            if (dr["F05003028"] != null)
            {
                this.txtXSFY.Text = dr["F05003028"].ToString();
            }
            if (dr["F05003004"] != null)
            {
                this.lblWorkPlace.Text = dr["F05003004"].ToString();
            }
            // An empty start date falls back to the first day of the previous month.
            if (dr["F05003010"] != null)
            {
                if (dr["F05003010"].ToString() != "")
                {
                    now = DateTime.Parse(dr["F05003010"].ToString());
                    this.dtStart.Text = now.ToString("yyyy-MM-dd");
                }
                else
                {
                    this.dtStart.DateTime = DateTime.Parse(now.Year + "-" + now.Month + "-01");
                }
            }
            // An empty end date falls back to the last day of the month held in now. That is the
            // start date's month when a start date was read, e.g. a start of the 10th of May gives
            // the 31st of May.
            if (dr["F05003011"] != null)
            {
                if (dr["F05003011"].ToString() != "")
                {
                    now = DateTime.Parse(dr["F05003011"].ToString());
                    this.dtEnd.Text = now.ToString("yyyy-MM-dd");
                }
                else
                {
                    now = DateTime.Parse(now.Year + "-" + now.Month + "-01");
                    now = now.AddMonths(1);
                    this.dtEnd.DateTime = now.AddDays(-1.0);
                }
            }
            if (dr["F05003012"] != null)
            {
                this.sEdtWage.Text = dr["F05003012"].ToString();
            }
            else
            {
                this.sEdtWage.Text = "0";
            }
            if (dr["F05003013"] != null)
            {
                this.sEdtYxkc.Text = dr["F05003013"].ToString();
            }
            if (dr["F05003014"] != null)
            {
                this.sEdtKCStander.Text = dr["F05003014"].ToString();
            }
            if (dr["F05003024"] != null)
            {
                this.lblGJ.Text = dr["F05003024"].ToString();
            }
            if (dr["F05003902"] != null)
            {
                this.txtYJSE.Text = dr["F05003902"].ToString();
            }
            if (dr["F05003903"] != null)
            {
                this.txtSJJZE.Text = dr["F05003903"].ToString();
            }
            if (dr["F05003016"] != null)
            {
                this.sEdtJYKCE.Text = dr["F05003016"].ToString();
            }
            if (dr["F05003017"] != null)
            {
                this.sEdtYNSSDE.Text = dr["F05003017"].ToString();
            }
            // An empty rate becomes "0%"; a stored decimal is shown again as a percentage string.
            if (dr["F05003018"] != null)
            {
                string str = dr["F05003018"].ToString();
                if (str == "")
                {
                    this.sEdtTax.Text = "0%";
                }
                else
                {
                    this.sEdtTax.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05003018"]));
                }
            }
            if (dr["F05003019"] != null)
            {
                this.sEdtSSKCS.Text = dr["F05003019"].ToString();
            }
            if (dr["F05003020"] != null)
            {
                this.sEdtYNSE.Text = dr["F05003020"].ToString();
            }
            if (dr["F05003021"] != null)
            {
                this.sEdtJMSE.Text = dr["F05003021"].ToString();
            }
            if (dr["F05003022"] != null)
            {
                this.sEdtSJNSE.Text = dr["F05003022"].ToString();
            }
            // Only the texts "True" and "False" map to 是 and 否; anything else clears the flag.
            if (dr["F05003023"] != null)
            {
                if (dr["F05003023"].ToString() == "True")
                {
                    this.cbmSFXDSL.Text = "是";
                }
                else if (dr["F05003023"].ToString() == "False")
                {
                    this.cbmSFXDSL.Text = "否";
                }
                else
                {
                    this.cbmSFXDSL.Text = "";
                }
            }
            // A missing withheld amount is shown as "0".
            if ((dr["F05003025"] != null) && (dr["F05003025"].ToString().Length > 0))
            {
                this.txtYKSE.Text = dr["F05003025"].ToString();
            }
            else
            {
                this.txtYKSE.Text = "0";
            }
            // The fixed map links "0400", "0500", "0600", "0700", "0800", "0900", "1000" and
            // "9000" to positions 0 through 7. Any other code leaves icbIndex unchanged. Repair
            // costs are enabled here for "0800" but not disabled for other codes.
            if (dr["SDXM_DM"] != null)
            {
                string itemCode = dr["SDXM_DM"].ToString();
                if (itemCode != "")
                {
                    this.cmbItem.Value = itemCode.Trim();
                    if (dr["SDXM_DM"].ToString() == "0400")
                    {
                        this.icbIndex = 0;
                    }
                    else if (dr["SDXM_DM"].ToString() == "0500")
                    {
                        this.icbIndex = 1;
                    }
                    else if (dr["SDXM_DM"].ToString() == "0600")
                    {
                        this.icbIndex = 2;
                    }
                    else if (dr["SDXM_DM"].ToString() == "0700")
                    {
                        this.icbIndex = 3;
                    }
                    else if (dr["SDXM_DM"].ToString() == "0800")
                    {
                        this.icbIndex = 4;
                    }
                    else if (dr["SDXM_DM"].ToString() == "0900")
                    {
                        this.icbIndex = 5;
                    }
                    else if (dr["SDXM_DM"].ToString() == "1000")
                    {
                        this.icbIndex = 6;
                    }
                    else if (dr["SDXM_DM"].ToString() == "9000")
                    {
                        this.icbIndex = 7;
                    }
                }
                if (this.cmbItem.Value.ToString() == "0800")
                {
                    this.txtXSFY.Enabled = true;
                }
                this.InitCmbItemMx();
            }
            // The sub-item is chosen first by its name at a fixed position, then by its code
            // unless the name is "其他所得".
            if (dr["SDXMMXLX_DM"] != null)
            {
                string subTypeCode = dr["SDXMMXLX_DM"].ToString();
                string subTypeName = dr["F05003901"].ToString();
                if (dr["F05003901"].ToString() == "标准计算")
                {
                    this.cmbitemMx.SelectedIndex = 0;
                }
                else if ((((dr["F05003901"].ToString() == "保险营销员") || (dr["F05003901"].ToString() == "上市公司分配股息")) || (dr["F05003901"].ToString() == "个人出租房屋")) || (dr["F05003901"].ToString() == "个人住房转让所得"))
                {
                    this.cmbitemMx.SelectedIndex = 1;
                }
                else if (dr["F05003901"].ToString() == "股权转让所得")
                {
                    this.cmbitemMx.SelectedIndex = 2;
                }
                if ((subTypeCode != "") && (subTypeName != "其他所得"))
                {
                    this.cmbitemMx.Value = subTypeCode.Trim();
                }
                this.xmdm = subTypeCode;
            }
            this.isFirst = false;
        }

        /// <summary>
        /// Computes relief only for item position 1, as 30% of taxable income times rate less quick
        /// deduction. For example, (4200 × 0.2 − 0) × 0.3 = 252, with no rounding. Other positions
        /// leave the relief unchanged.
        /// </summary>
        private void JMSE(int iIndex)
        {
            if (iIndex == 1)
            {
                decimal num = 0M;
                num = ((Declaration.GetConrolValue(this.sEdtYNSSDE) * Declaration.SLConvertStrToDecimal(this.sEdtTax.Text)) - Declaration.GetConrolValue(this.sEdtSSKCS)) * Declaration.SLConvertStrToDecimal("30%");
                this.sEdtJMSE.Text = num.ToString();
            }
        }

        private void JMSEHelp()
        {
            this.MarkHelp("colF05003021");
        }

        /// <summary>
        /// Shows help for the first focused non-button control directly on the form; controls
        /// inside the group boxes are not visited. An empty tag stops the search without showing
        /// help.
        /// </summary>
        private void KeyControl(KeyEventArgs e)
        {
            foreach (Control control in base.Controls)
            {
                if (!(control is Button) && control.Focused)
                {
                    if (control.Tag.ToString().Length <= 0)
                    {
                        break;
                    }
                    try
                    {
                        this.MarkHelp(control.Tag.ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.Message);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Asks the owning form to show help at the anchor. If the owner is missing or is not a
        /// FrmDisplay, the exception is written to the console and ignored.
        /// </summary>
        private void MarkHelp(string markName)
        {
            try
            {
                FrmDisplay help = (FrmDisplay) base.Owner;
                help.LoadHelpFile(markName);
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
            }
        }

        private void NSRXM()
        {
            this.MarkHelp("colF05003001");
        }

        private void RIQIHelp()
        {
            this.MarkHelp("colF05003010");
        }

        /// <summary>
        /// Clamps a negative actual tax to 0, and rejects relief above tax payable by resetting it
        /// to "0". It then recomputes only the actual tax, as long as an item is chosen.
        /// </summary>
        private void sEdtJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                if ((this.sEdtSJNSE.Text != "") && (double.Parse(this.sEdtSJNSE.Text) < 0.0))
                {
                    this.sEdtSJNSE.Text = "0";
                }
                if (Declaration.GetConrolValue(this.sEdtJMSE) > Declaration.GetConrolValue(this.sEdtYNSE))
                {
                    MessageDialog.Show(1070501, new object[0]);
                    this.sEdtJMSE.Text = "0";
                }
                if (this.icbIndex != -1)
                {
                    this.CaculateSJYNSE();
                }
                this.bHasChange = true;
            }
        }

        private void sEdtJMSE_Properties_Click(object sender, EventArgs e)
        {
            this.JMSEHelp();
        }

        /// <summary>
        /// Runs only when not loading and only with an item chosen. A negative or too-large income
        /// shows a message but keeps the value; text that does not parse becomes "0". Sub-items
        /// "0402" and "0403" recompute cost from the income before the full chain runs.
        /// </summary>
        private void sEdtWage_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                if (this.icbIndex != -1)
                {
                    this.bHasChange = true;
                    try
                    {
                        decimal num = decimal.Parse(this.sEdtWage.Text);
                        if (num < 0M)
                        {
                            MessageDialog.Show(1070305, new object[0]);
                            this.sEdtWage.Focus();
                        }
                        else if (num > Declaration.MaxVal)
                        {
                            MessageDialog.Show(1070526, new object[] { Declaration.MaxVal });
                            this.sEdtWage.Focus();
                        }
                    }
                    catch
                    {
                        this.sEdtWage.Text = "0";
                    }
                    if ((this.cmbitemMx.Value.ToString() == "0402") || (this.cmbitemMx.Value.ToString() == "0403"))
                    {
                        this.txtMSSR.Text = Declaration.GetFZCGZ_KCBZ_BX_Mssr(this.dtStart.DateTime, Declaration.GetConrolValue(this.sEdtWage), "03").ToString();
                    }
                    this.CaculateAll();
                }
            }
        }

        /// <summary>
        /// Shared by every amount editor. It marks each spin as handled so the editor does not
        /// change the value.
        /// </summary>
        private void sEdtWage_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void sEdtYxkc_Click(object sender, EventArgs e)
        {
            this.YXKCHelp();
        }

        /// <summary>
        /// Allowed fees above the income are rejected: the value is reset to "0" and focus returns
        /// to the editor before recalculation.
        /// </summary>
        private void sEdtYxkc_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                if (Declaration.GetConrolValue(this.sEdtYxkc) > Declaration.GetConrolValue(this.sEdtWage))
                {
                    MessageDialog.Show(1070528, new object[0]);
                    this.sEdtYxkc.Text = "0";
                    this.sEdtYxkc.Focus();
                }
                this.CaculateAll();
                this.bHasChange = true;
            }
        }

        private void TGGYHelp()
        {
            this.MarkHelp("colF05003902");
        }

        private void txtMSSR_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.CaculateAll();
                this.bHasChange = true;
            }
        }

        private void txtQTKC_Click(object sender, EventArgs e)
        {
            this.WTGGYHelp();
        }

        private void txtSJJZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.CaculateAll();
                this.bHasChange = true;
            }
        }

        /// <summary>
        /// Replaces the typed repair cost with the value GetFZCGZ_KCBZ_Xsfy returns for it, then
        /// recalculates.
        /// </summary>
        private void txtXSFY_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.txtXSFY.Text = Declaration.GetFZCGZ_KCBZ_Xsfy(this.dtStart.DateTime, Declaration.GetConrolValue(this.txtXSFY), "02").ToString();
                this.CaculateAll();
                this.bHasChange = true;
            }
        }

        /// <summary>
        /// Unlike the other amount handlers this has no isFirst check, so it recalculates and marks
        /// a change even while a row is loading.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            this.CaculateAll();
            this.bHasChange = true;
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.isFirst)
            {
                this.CaculateAll();
                this.bHasChange = true;
            }
        }

        /// <summary>
        /// Overwrites the row at RowHandle with every calculated and entered value; unlike the add
        /// path, zero amounts are written too. Taxpayer name, ID and NSRID are not touched. Fees
        /// and repair costs that are disabled are stored as "0" and shown as "0".
        /// </summary>
        public void upDataRow(int RowHandle)
        {
            DataRow row = this.m_grid.GridDataSet.Tables[0].Rows[RowHandle];
            row["F05003005"] = this.cmbItem.Text;
            row["SDXM_DM"] = this.cmbItem.Value.ToString();
            row["F05003026"] = this.lblWorkCode.Text;
            row["F05003010"] = this.dtStart.DateTime;
            row["F05003011"] = this.dtEnd.DateTime;
            row["ModifiedTime"] = DateTime.Now;
            row["Operator"] = SysInfo.CurrentOperator;
            row["F05003012"] = this.sEdtWage.Text;
            if (this.sEdtYxkc.Enabled)
            {
                row["F05003013"] = this.sEdtYxkc.Text;
            }
            else
            {
                row["F05003013"] = "0";
                this.sEdtYxkc.Text = "0";
            }
            row["F05003014"] = this.sEdtKCStander.Text;
            row["F05003016"] = this.sEdtJYKCE.Text;
            row["F05003017"] = this.sEdtYNSSDE.Text;
            // The rate is stored as a decimal converted from its percentage text.
            row["F05003018"] = Declaration.SLConvertStrToDecimal(this.sEdtTax.Text);
            row["F05003019"] = this.sEdtSSKCS.Text;
            row["F05003020"] = this.sEdtYNSE.Text;
            row["F05003021"] = this.sEdtJMSE.Text;
            row["F05003022"] = this.sEdtSJNSE.Text;
            row["F05003024"] = this.lblGJ.Text;
            row["F05003027"] = this.txtMSSR.Text;
            if (this.txtXSFY.Enabled)
            {
                row["F05003028"] = this.txtXSFY.Text;
            }
            else
            {
                row["F05003028"] = "0";
                this.txtXSFY.Text = "0";
            }
            // With no sub-item selected, the main item's text and code fill the sub-item columns.
            if (this.cmbitemMx.SelectedIndex != -1)
            {
                row["F05003901"] = this.cmbitemMx.Text;
                row["SDXMMXLX_DM"] = this.cmbitemMx.Value.ToString();
            }
            else
            {
                row["F05003901"] = this.cmbItem.Text;
                row["SDXMMXLX_DM"] = this.cmbItem.Value.ToString();
            }
            row["F05003025"] = this.txtYKSE.Text;
            row["F05003902"] = this.txtYJSE.Text;
            row["F05003903"] = this.txtSJJZE.Text;
            if (this.cbmSFXDSL.Text != "")
            {
                if (this.cbmSFXDSL.Text == "是")
                {
                    row["F05003023"] = true;
                }
                else
                {
                    row["F05003023"] = false;
                }
            }
        }

        /// <summary>
        /// Writes the controls into the row, then saves when there are unsaved changes or the row
        /// is still in the Added state. Otherwise it only shows a message. Save results are logged
        /// and shown unless importing from Excel.
        /// </summary>
        private void upDataSet(int RowHandle)
        {
            this.upDataRow(RowHandle);
            if (this.bHasChange || (this.m_grid.GridDataSet.Tables[0].Rows[this.rowHandle].RowState == DataRowState.Added))
            {
                try
                {
                    if (this.m_grid.UpdateData())
                    {
                        this.bHasChange = false;
                        if (!this.IsExcelImport)
                        {
                            IndividualSBMXLog.SuccessMessage(this);
                            MessageDialog.Show(1070507, new object[0]);
                        }
                    }
                    else if (!this.IsExcelImport)
                    {
                        IndividualSBMXLog.FailMessage(this);
                        MessageDialog.Show(1070521, new object[0]);
                    }
                }
                catch (Exception exception)
                {
                    if (!this.IsExcelImport)
                    {
                        MessageDialog.Show(1070522, new object[] { exception.Message });
                    }
                }
            }
            else
            {
                MessageDialog.Show(1070506, new object[0]);
            }
        }

        /// <summary>
        /// Checks every other row of the table for a duplicate of the form's current entry; the row
        /// being edited is skipped. Returns true when none is found.
        /// </summary>
        private bool ValidGrczfw()
        {
            string idTypeColumn = "F05003002";
            string idCodeColumn = "F05003003";
            string itemColumn = "F05003005";
            string subTypeColumn = "F05003901";
            for (int i = 0; i < this.m_grid.GridDataSet.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.m_grid.GridDataSet.Tables[0].Rows[i];
                if (i == this.rowHandle)
                {
                    continue;
                }
                // A duplicate means the same ID type, ID number, item name and sub-type name as
                // any other row already in the table.
                if (((this.cmbItem.Text.Trim() != "其他所得") && (this.cmbitemMx.Value.ToString() == "0802")) && ((this.txtIDType.Text == row[idTypeColumn].ToString()) && (this.txtID.Text == row[idCodeColumn].ToString())) && ((this.cmbItem.Text == row[itemColumn].ToString()) && (this.cmbitemMx.Text == row[subTypeColumn].ToString())))
                {
                    // This applies only when the item is not "其他所得" and the sub-item value is
                    // "0802"; for any other sub-item every row passes.
                    MessageDialog.Show(1070525, new object[0]);
                    this.cmbitemMx.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the help anchor for column F05003903.
        /// </summary>
        private void WTGGYHelp()
        {
            this.MarkHelp("colF05003903");
        }

        /// <summary>
        /// Shows the help anchor for column F05003901.
        /// </summary>
        private void YXKCHelp()
        {
            this.MarkHelp("colF05003901");
        }
    }
}
