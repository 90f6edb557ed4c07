/*
 * Shows a dialog that splits one person's monthly wage income into a domestic-source part and a
 * foreign-source part, each paid in RMB or in a currency at an entered rate, and reduces them to a
 * rounded total plus a ratio. The constructor loads the person's record and any saved detail row
 * for the year-month key. Load fills the currency lists, derives the days in the month, binds the
 * editors to a saved row when one exists and runs a first calculation. Each amount or rate edit
 * calls CalculateWage, which picks one of four ChangeDate methods; these write the total editor
 * and dHideValue. btnOK adds or updates the row, saves it and returns "total,ratio" in
 * ReturnValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.CodeRelationBizWarppService;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 外籍人员境内外工资薪金所得明细表。
    /// </summary>
    public class FormulaIncomeDetailForm : Form
    {
        /// <summary>
        /// Person record loaded by NSRXX.GetNSRXX; Load reads XMZW, SFZZHM and SFZZLX from its
        /// first row, so it must hold at least one row.
        /// </summary>
        private readonly DataSet dsWjryInfo;
        /// <summary>
        /// Detail rows for this person, period and CID; an empty first table means nothing is saved
        /// yet, and btnOK then builds the row itself.
        /// </summary>
        private readonly DataSet dsWjryJNWMX;
        private readonly int iID;
        private readonly FormParams m_param;
        /// <summary>
        /// Year-month key such as Year + "-" + Month; it is stored in TableCode and is also parsed
        /// with "-01" appended as the first day of the month.
        /// </summary>
        private readonly string strTableCode;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public FormulaIncomeDetailForm(FormParams param)
        {
            // strFormula is readonly; this assignment replaces the field initializer's empty
            // string, because field initializers run before the constructor body.
            m_param = param;
            iID = param.NSRID;
            strFormula = param.Formula;
            strTableCode = param.Year + "-" + param.Month;
            this.dsWjryInfo = NSRXX.GetNSRXX(iID);
            // Both the table and its DataSet are renamed "WjryInfo"; only Tables[0] is touched.
            dsWjryInfo.Tables[0].TableName = "WjryInfo";
            dsWjryInfo.Tables[0].DataSet.DataSetName = "WjryInfo";
            // The bindings in Load use the member path "Table.<column>", so the first table of
            // this set is expected to be named "Table".
            dsWjryJNWMX = WJRYJNWSRMX.GetWJRYXX(iID, strTableCode, m_param.CID);
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Formula marker checked by CalculateWage; a string with none of the four markers leaves
        /// the total and ratio unchanged.
        /// </summary>
        private readonly string strFormula = "";
        /// <summary>
        /// Days in the month, the denominator of the day-based ratios in ChangeDate1 to
        /// ChangeDate3; a zero value makes those divisions throw DivideByZeroException.
        /// </summary>
        private decimal MaxDays;

        /// <summary>
        /// Ratio computed by the active ChangeDate method and returned after the comma in
        /// ReturnValue; ChangeDate1, 3 and 4 keep the previous value when the total is zero.
        /// </summary>
        private decimal dHideValue;
        /// <summary>
        /// 返回值传递
        /// </summary>
        private string m_ReturnValue;
        /// <summary>
        /// 返回值传递
        /// </summary>
        public string ReturnValue
        {
            get
            {
                return m_ReturnValue;
            }
            set
            {
                m_ReturnValue = value;
            }
        }

        #endregion
        /// <summary>
        /// Stays -1 until btnOK reaches the save step and sets it to 0; FormClosing checks it to
        /// tell a confirmed close from any other.
        /// </summary>
        int windowsHandle = -1;
        private void frmWJRYJNWSRMX_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            InitBZType();
            // Both dates start on the first day of the period month; TimeEnd is moved to the last
            // day and TimeBegin to the day before the first day.
            DateTime TimeBegin = DateTime.Parse(strTableCode + "-01");
            DateTime TimeEnd = DateTime.Parse(strTableCode + "-01");
            this.txtName.Text = this.dsWjryInfo.Tables[0].Rows[0]["XMZW"].ToString();
            this.txtID.Text = dsWjryInfo.Tables[0].Rows[0]["SFZZHM"].ToString();
            string strIDType = dsWjryInfo.Tables[0].Rows[0]["SFZZLX"].ToString();
            txtIDType.Text = BizWarppService.GetNameByCode("居留证类型", strIDType);
            TimeEnd = TimeEnd.AddMonths(1);
            TimeEnd = TimeEnd.AddDays(-1);
            TimeBegin = TimeBegin.AddDays(-1);
            // The difference is the month length: for a 30-day month, day 30 minus day 0 gives 30.
            this.sEdtDyts.Text = Convert.ToString((TimeEnd - TimeBegin).Days);
            // Read back from the label so MaxDays matches the day count just shown.
            this.MaxDays = GetDays();
            if (dsWjryJNWMX != null && dsWjryJNWMX.Tables.Count > 0 && dsWjryJNWMX.Tables[0].Rows.Count > 0)
            {
                // Binding Text to DYTS replaces the computed day count with the saved one, which
                // is why MaxDays is read again after the bindings are added.
                sEdtDyts.DataBindings.Add(new Binding("Text", dsWjryJNWMX, "Table.DYTS", true));
                sEdtJNgzts.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.DYJNTS", true));
                sEdtJnJnRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JNSD_JNGZZF_RMB", true));
                // Currency combos bind Text without formatting, so the stored currency name is
                // shown as it is.
                cmbJnJnRmbType.DataBindings.Add(new Binding("Text", dsWjryJNWMX, "Table.JNSD_JNGZZF_BZ", false));
                sEdtJnJnZFRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JNSD_JNGZZF_JE", true));
                sEdtJnJnZFRmbTaxRate.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JNSD_JNGZZF_WHPJ", true));
                cmbJnJwRmbType.DataBindings.Add(new Binding("Text", dsWjryJNWMX, "Table.JNSD_JWGZZF_BZ", false));
                sEdtJnJwZFRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JNSD_JWGZZF_JE", true));
                sEdtJnJwZFRmbTaxRate.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JNSD_JWGZZF_WHPJ", true));
                sEdtJWgzts.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.DYJWTS", true));
                sEdtJwJnRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JWSD_JNGZZF_RMBJE", true));
                cmbJwJnRmbType.DataBindings.Add(new Binding("Text", dsWjryJNWMX, "Table.JWSD_JNGZZF_BZ", false));
                sEdtJwJnZFRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JWSD_JNGZZF_JE", true));
                sEdtJwJnZFRmbTaxRate.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JWSD_JNGZZF_WHPJ", true));
                cmbJwJwRmbType.DataBindings.Add(new Binding("Text", dsWjryJNWMX, "Table.JWSD_JWGZZF_BZ", false));
                sEdtJwJwZFRmb.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JWSD_JWGZZF_JE", true));
                sEdtJwJwZFRmbTaxRate.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.JWSD_JWGZZF_WHPJ", true));
                sEdtTotal.DataBindings.Add(new Binding("EditValue", dsWjryJNWMX, "Table.GZXJZE", true));
                MaxDays = GetDays();
                // The domestic-days editor may not exceed the month length; the foreign days are
                // then derived as the remainder.
                sEdtJNgzts.Properties.MaxValue = GetDays();
            }
            btnOk.Focus();

            sEdtJNgzts.Properties.MaxValue = GetDays();
            // Foreign days = month days minus domestic days, e.g. 30 - 12 = 18; this editor is
            // read-only, so code is its only source.
            sEdtJWgzts.Value = MaxDays - sEdtJNgzts.Value;
            CalculateWage(strFormula);
        }

        private decimal GetDays()
        {
            // An empty label counts as 0 days; any other text must parse as a decimal, otherwise
            // Convert.ToDecimal throws FormatException.
            return Convert.ToDecimal(string.IsNullOrEmpty(sEdtDyts.Text) ? "0" : sEdtDyts.Text);
        }

        /// <summary>
        /// Returns 0 for an empty name; otherwise the trimmed currency name is mapped to its code
        /// and the rate for the system tax year and month is looked up.
        /// </summary>
        private double getTax(string strBZ)
        {
            if (strBZ == "")
            {
                return 0;
            }
            strBZ = strBZ.Trim();
            strBZ = BizWarppService.GetCodeByName("币种", strBZ);
            return Convert.ToDouble(SysInfo.GetExchangeRate(strBZ, int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth)));
        }


        /// <summary>
        /// Clears first so repeated calls leave no duplicates, then fills all four currency combos
        /// with the same names in the order SysInfo returns them.
        /// </summary>
        private void InitBZType()
        {

            cmbJwJwRmbType.Properties.Items.Clear();
            cmbJwJnRmbType.Properties.Items.Clear();
            cmbJnJwRmbType.Properties.Items.Clear();
            cmbJnJnRmbType.Properties.Items.Clear();
            Currency[] cc = SysInfo.GetCustomizingCurrencies(int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth));
            for (int i = 0; i < cc.Length; i++)
            {
                cmbJwJwRmbType.Properties.Items.Add(cc[i].BZ_MC);
                cmbJwJnRmbType.Properties.Items.Add(cc[i].BZ_MC);
                cmbJnJwRmbType.Properties.Items.Add(cc[i].BZ_MC);
                cmbJnJnRmbType.Properties.Items.Add(cc[i].BZ_MC);

            }
        }


        #region Action 事件

        /// <summary>
        /// A row is built from the editors only when nothing is saved yet; if the total exceeds
        /// Declaration.MaxVal a message is shown and the row is not added, so the next OK rebuilds
        /// it.
        /// </summary>
        public void btnOK()
        {
            DataRow dr = null;

            if (dsWjryJNWMX.Tables[0].Rows.Count <= 0)
            {
                dr = dsWjryJNWMX.Tables[0].NewRow();
                dr["WJRYID"] = iID;
                dr["TableCode"] = strTableCode;
                dr["DYTS"] = sEdtDyts.Text;
                dr["DYJNTS"] = sEdtJNgzts.Value;
                dr["JNSD_JNGZZF_RMB"] = sEdtJnJnRmb.Value;
                dr["JNSD_JNGZZF_BZ"] = cmbJnJnRmbType.Text;
                dr["JNSD_JNGZZF_JE"] = sEdtJnJnZFRmb.Value;
                dr["JNSD_JNGZZF_WHPJ"] = sEdtJnJnZFRmbTaxRate.Value;
                dr["JNSD_JWGZZF_BZ"] = cmbJnJwRmbType.Text;
                dr["JNSD_JWGZZF_JE"] = sEdtJnJwZFRmb.Value;
                dr["JNSD_JWGZZF_WHPJ"] = sEdtJnJwZFRmbTaxRate.Value;
                dr["DYJWTS"] = sEdtJWgzts.Value;
                dr["JWSD_JNGZZF_RMBJE"] = sEdtJwJnRmb.Value;
                dr["JWSD_JNGZZF_BZ"] = cmbJwJnRmbType.Text;
                dr["JWSD_JNGZZF_JE"] = sEdtJwJnZFRmb.Value;
                dr["JWSD_JNGZZF_WHPJ"] = sEdtJwJnZFRmbTaxRate.Value;
                dr["JWSD_JWGZZF_BZ"] = cmbJwJwRmbType.Text;
                dr["JWSD_JWGZZF_JE"] = sEdtJwJwZFRmb.Value;
                dr["JWSD_JWGZZF_WHPJ"] = sEdtJwJwZFRmbTaxRate.Value;
                dr["GZXJZE"] = sEdtTotal.Value;
                dr["cYear"] = m_param.Year;
                dr["cPeriod"] = m_param.Month;
                dr["CID"] = m_param.CID;
                CalculateWage(strFormula);
                if (sEdtTotal.Value > Declaration.MaxVal)
                {
                    MessageDialog.Show(1070526, Declaration.MaxVal);
                    return;
                }
                // Only a new row is added; a loaded row is changed through the bindings written
                // below.
                dsWjryJNWMX.Tables[0].Rows.Add(dr);
            }
            CalculateWage(strFormula);
            if (sEdtTotal.Value > Declaration.MaxVal)
            {
                MessageDialog.Show(1070526, Declaration.MaxVal);
                return;
            }
            // Position 0 puts the CurrencyManager on the first row, the same row later read as
            // Rows[0].
            this.BindingContext[dsWjryJNWMX, dsWjryJNWMX.Tables[0].ToString()].Position = 0;
            // Bound editors write to the row only when validated (the total never is).
            foreach (Binding b in this.BindingContext[dsWjryJNWMX, dsWjryJNWMX.Tables[0].ToString()].Bindings)
            {
                b.WriteValue();
            }
            // Ends the pending edit so the written values are committed to the row before the
            // currency codes are set and the row is saved.
            this.BindingContext[dsWjryJNWMX, dsWjryJNWMX.Tables[0].ToString()].EndCurrentEdit();
            dr = dsWjryJNWMX.Tables[0].Rows[0];
            // SelectedIndex -1 means no item was picked from the list; the code column then keeps
            // whatever it already held.
            if (cmbJwJwRmbType.SelectedIndex != -1)
            {
                dr["JWGZJWZFBZ_DM"] = BizWarppService.GetCodeByName("币种", cmbJwJwRmbType.Text);
            }
            if (cmbJwJnRmbType.SelectedIndex != -1)
            {
                dr["JWGZJNZFBZ_DM"] = BizWarppService.GetCodeByName("币种", cmbJwJnRmbType.Text);
            }
            if (cmbJnJnRmbType.SelectedIndex != -1)
            {
                dr["JNGZJNZFBZ_DM"] = BizWarppService.GetCodeByName("币种", cmbJnJnRmbType.Text);
            }
            if (cmbJnJwRmbType.SelectedIndex != -1)
            {
                dr["JNGZJWZFBZ_DM"] = BizWarppService.GetCodeByName("币种", cmbJnJwRmbType.Text);
            }

            // Saves the whole DataSet through WJRYJNWSRMX.UpdateSet.
            WJRYJNWSRMX.UpdateSet(dsWjryJNWMX);

            // Marks a confirmed close so FormClosing does not replace ReturnValue with "cancel".
            windowsHandle = 0;
            decimal Value = sEdtTotal.Value;


            if (Value > Declaration.MaxVal)
            {
                MessageDialog.Show(1070526, Declaration.MaxVal);
                return;
            }
            // Caller receives "total,ratio", e.g. a total of 10000.00 with ratio 0.3 gives
            // "10000.00,0.3".
            ReturnValue = Value + "," + dHideValue;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            btnOK();
        }

        private void sEdtJwJnZFRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJnJnZFRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        /// <summary>
        /// Total = domestic-employer RMB + JnJw amount × rate + JwJn RMB + JwJw amount × rate,
        /// rounded to 2 places away from zero. Ratio = domestic-employer RMB × domestic days /
        /// (total × month days): 6000 × 15 / (10000 × 30) = 0.3.
        /// </summary>
        public void ChangeDate1()
        {
            decimal dValue = 0.0M;
            //内境公式
            decimal dRMB = Declaration.GetConrolValue(sEdtJnJnRmb);
            dValue = dRMB;
            dRMB += Declaration.GetConrolValue(sEdtJnJwZFRmb) * Declaration.GetConrolValue(sEdtJnJwZFRmbTaxRate);
            //外境公式
            dRMB += Declaration.GetConrolValue(sEdtJwJnRmb);
            dRMB += Declaration.GetConrolValue(sEdtJwJwZFRmb) * Declaration.GetConrolValue(sEdtJwJwZFRmbTaxRate);
            dRMB = Math.Round(dRMB, 2, MidpointRounding.AwayFromZero);
            sEdtTotal.Text = dRMB.ToString();
            if (dRMB != 0)
            {
                // Skipped when the total is zero to avoid dividing by it; the day count is
                // round-tripped through a string before use.
                dHideValue = dValue * decimal.Parse(sEdtJNgzts.Value.ToString()) / (dRMB * decimal.Parse(this.MaxDays.ToString()));
            }
            // A zero domestic-employer RMB amount forces the ratio to 0, whatever the branch above
            // produced.
            if (Declaration.GetConrolValue(sEdtJnJnRmb) == 0)
            {
                dHideValue = 0;
            }
        }

        /// <summary>
        /// 计算公式二
        /// </summary>
        public void ChangeDate2()
        {
            decimal dRMB = Declaration.GetConrolValue(sEdtJnJnRmb);
            //内境公式
            dRMB += Declaration.GetConrolValue(sEdtJnJwZFRmb) * Declaration.GetConrolValue(sEdtJnJwZFRmbTaxRate);
            //外境公式
            dRMB += Declaration.GetConrolValue(sEdtJwJnRmb);
            dRMB += Declaration.GetConrolValue(sEdtJwJwZFRmb) * Declaration.GetConrolValue(sEdtJwJwZFRmbTaxRate);
            dRMB = Math.Round(dRMB, 2, MidpointRounding.AwayFromZero);
            sEdtTotal.Text = dRMB.ToString();
            // Ratio = domestic days / month days, e.g. 15 / 30 = 0.5; computed on every call, so
            // zero month days throws.
            dHideValue = decimal.Parse(sEdtJNgzts.Value.ToString()) / decimal.Parse(MaxDays.ToString());
        }

        /// <summary>
        /// 计算公式三
        /// </summary>
        public void ChangeDate3()
        {
            decimal dValue = 0.0M;
            decimal dRMB = Declaration.GetConrolValue(sEdtJnJnRmb);
            //内境公式
            dRMB += Declaration.GetConrolValue(sEdtJnJwZFRmb) * Declaration.GetConrolValue(sEdtJnJwZFRmbTaxRate);
            //外境公式
            dRMB += Declaration.GetConrolValue(sEdtJwJnRmb);
            dRMB += Declaration.GetConrolValue(sEdtJwJwZFRmb) * Declaration.GetConrolValue(sEdtJwJwZFRmbTaxRate);

            // Foreign-source part, unrounded: JwJn RMB + JwJw amount × rate.
            dValue = Declaration.GetConrolValue(sEdtJwJnRmb) + Declaration.GetConrolValue(sEdtJwJwZFRmb) * Declaration.GetConrolValue(sEdtJwJwZFRmbTaxRate);

            dRMB = Math.Round(dRMB, 2, MidpointRounding.AwayFromZero);
            sEdtTotal.Text = dRMB.ToString();
            if (dRMB != 0)
            {
                // Ratio = 1 - foreign part × foreign days / (total × month days): with 4000, 15
                // days, 10000 and 30 days, 1 - 60000/300000 = 0.8.
                dHideValue = 1 - dValue * (Declaration.GetConrolValue(sEdtJWgzts)) / (dRMB * decimal.Parse(this.MaxDays.ToString()));
            }

            if (Declaration.GetConrolValue(sEdtJnJnRmb) == 0)
            {
                dHideValue = 0;
            }
        }

        /// <summary>
        /// 计算公式四
        /// </summary>
        public void ChangeDate4()
        {
            decimal dValue = 0.0M;
            decimal dRMB = Declaration.GetConrolValue(sEdtJnJnRmb);
            dRMB += Declaration.GetConrolValue(sEdtJnJwZFRmb) * Declaration.GetConrolValue(sEdtJnJwZFRmbTaxRate);
            // Captures the domestic-source part (RMB plus JnJw amount × rate) before the foreign
            // parts are added.
            dValue = dRMB;
            dRMB += Declaration.GetConrolValue(sEdtJwJnRmb);
            dRMB += Declaration.GetConrolValue(sEdtJwJwZFRmb) * Declaration.GetConrolValue(sEdtJwJwZFRmbTaxRate);
            dRMB = Math.Round(dRMB, 2, MidpointRounding.AwayFromZero);
            sEdtTotal.Text = dRMB.ToString();
            if (dRMB != 0)
            {
                // Ratio of the unrounded domestic part to the rounded total, e.g. 7000 / 10000 =
                // 0.7; unlike ChangeDate1 and 3 there is no reset to 0 when the domestic RMB is
                // zero.
                dHideValue = dValue / dRMB;
            }
        }

        private void sEdtJnJnRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJnJnZFRmbTaxRate_DragOver(object sender, DragEventArgs e)
        {

        }

        private void sEdtJnJnZFRmbTaxRate_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJnJwZFRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJnJwZFRmbTaxRate_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJwJnZFRmbTaxRate_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJwJwZFRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void sEdtJwJwZFRmbTaxRate_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmWJRYJNWSRMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close before btnOK marks the form reports "cancel" to the caller.
            if (windowsHandle != 0)
                ReturnValue = "cancel";
        }

        private void sEdtJwJnRmb_EditValueChanged(object sender, EventArgs e)
        {
            CalculateWage(strFormula);
        }

        /// <summary>
        /// Updates only the foreign days; CalculateWage is not called here, so a day-based ratio is
        /// refreshed at the next amount edit or in btnOK.
        /// </summary>
        private void sEdtJNgzts_EditValueChanged(object sender, EventArgs e)
        {
            sEdtJWgzts.Value = MaxDays - sEdtJNgzts.Value;

        }

        #endregion

        #region 计算函数
        /// <summary>
        /// 计算公式
        /// </summary>
        /// <param name="Formula"></param>
        public void CalculateWage(string Formula)
        {
            // Markers are tested in the order 公式一 to 公式四 and the first match wins, so a string
            // containing both 公式一 and 公式三 runs ChangeDate1 only.
            string formulaid = Formula;
            if (formulaid.IndexOf("公式一") >= 0)
            {
                ChangeDate1();
                return;
            }
            if (formulaid.IndexOf("公式二") >= 0)
            {
                ChangeDate2();
                return;
            }
            if (formulaid.IndexOf("公式三") >= 0)
            {
                ChangeDate3();
                return;
            }
            if (formulaid.IndexOf("公式四") >= 0)
            {
                ChangeDate4();
                return;
            }
        }
        #endregion

        /// <summary>
        /// 限制和禁用外币相关的控件
        /// </summary>
        /// <param name="bzType"></param>
        /// <param name="se"></param>
        private void TxtState(string bzType, DevExpress.XtraEditors.SpinEdit se)
        {
            // Any currency name containing "人民币" disables the given editor; every other name
            // enables it.
            if (bzType.IndexOf("人民币") > -1)
            {
                se.Enabled = false;
            }
            else
            {
                se.Enabled = true;
            }
        }
        #region 相当于 根据币种 限制 人民币相关

        /// <summary>
        /// With KeyPreview on, the form sees keys first; Enter is turned into Tab to move focus,
        /// and every key is marked handled.
        /// </summary>
        private void frmWJRYJNWSRMX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            e.Handled = true;
        }

        #region 按钮事件
        /// <summary>
        /// 内境雇主支付币种 的 按钮
        /// </summary>
        private void cmbJnJnRmbType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // An empty currency list shows message 1070530 when the combo button is pressed.
            if (cmbJnJnRmbType.Properties.Items.Count == 0)
                MessageDialog.Show(1070530);
        }

        private void cmbJnJwRmbType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (cmbJnJwRmbType.Properties.Items.Count == 0)
                MessageDialog.Show(1070530);
        }

        private void cmbJwJnRmbType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (cmbJwJnRmbType.Properties.Items.Count == 0)
                MessageDialog.Show(1070530);
        }
        /// <summary>
        ///境外付雇主支付的外币币种 的按钮
        /// </summary>
        private void cmbJwJwRmbType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (cmbJwJwRmbType.Properties.Items.Count == 0)
                MessageDialog.Show(1070530);
        }
        #endregion

        #region 大按钮按钮事件

        /// <summary>
        /// Shared by every spin editor; marking the spin handled skips the editor's own step
        /// change, so values change only by typing or by code.
        /// </summary>
        private void sEdtJnJnRmb_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label2;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label5;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label4;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label8;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label6;
        private DevExpress.XtraEditors.SpinEdit sEdtJnJnRmb;
        private DevExpress.XtraEditors.SpinEdit sEdtJNgzts;
        private DevExpress.XtraEditors.SpinEdit sEdtJnJnZFRmb;
        private DevExpress.XtraEditors.SpinEdit sEdtJnJnZFRmbTaxRate;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label9;
        private DevExpress.XtraEditors.SpinEdit sEdtJnJwZFRmbTaxRate;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label10;
        private DevExpress.XtraEditors.SpinEdit sEdtJnJwZFRmb;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label11;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit sEdtJwJwZFRmbTaxRate;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label13;
        private DevExpress.XtraEditors.SpinEdit sEdtJwJwZFRmb;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label14;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label15;
        private DevExpress.XtraEditors.SpinEdit sEdtJwJnZFRmbTaxRate;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label16;
        private DevExpress.XtraEditors.SpinEdit sEdtJwJnZFRmb;
        private DevExpress.XtraEditors.SpinEdit sEdtJwJnRmb;
        private DevExpress.XtraEditors.SpinEdit sEdtJWgzts;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label17;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label18;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label19;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label20;
        private DevExpress.XtraEditors.SpinEdit sEdtTotal;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label21;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtID;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtIDType;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtName;
        /// <summary>
        /// Despite its prefix this is a label; its text holds the day count that GetDays parses
        /// into MaxDays.
        /// </summary>
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel sEdtDyts;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJnJnRmbType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJnJwRmbType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJwJwRmbType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJwJnRmbType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; sEdtJWgzts and sEdtTotal are read-only and the basic-information
        /// group is disabled, so these values change only through code or bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbJnJwRmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbJnJnRmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sEdtJnJwZFRmbTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJnJwZFRmb = new DevExpress.XtraEditors.SpinEdit();
            this.label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJnJnZFRmbTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJnJnZFRmb = new DevExpress.XtraEditors.SpinEdit();
            this.sEdtJnJnRmb = new DevExpress.XtraEditors.SpinEdit();
            this.sEdtJNgzts = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbJwJwRmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbJwJnRmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sEdtJwJwZFRmbTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.label13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJwJwZFRmb = new DevExpress.XtraEditors.SpinEdit();
            this.label14 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label15 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJwJnZFRmbTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.label16 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtJwJnZFRmb = new DevExpress.XtraEditors.SpinEdit();
            this.sEdtJwJnRmb = new DevExpress.XtraEditors.SpinEdit();
            this.sEdtJWgzts = new DevExpress.XtraEditors.SpinEdit();
            this.label17 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label18 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label19 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label20 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.sEdtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.sEdtDyts = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtID = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label21 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJnJwRmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJnJnRmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJwZFRmbTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJwZFRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnZFRmbTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnZFRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJNgzts.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJwJwRmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJwJnRmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJwZFRmbTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJwZFRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnZFRmbTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnZFRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnRmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJWgzts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtTotal.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbJnJwRmbType);
            this.groupBox1.Controls.Add(this.cmbJnJnRmbType);
            this.groupBox1.Controls.Add(this.sEdtJnJwZFRmbTaxRate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.sEdtJnJwZFRmb);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.sEdtJnJnZFRmbTaxRate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.sEdtJnJnZFRmb);
            this.groupBox1.Controls.Add(this.sEdtJnJnRmb);
            this.groupBox1.Controls.Add(this.sEdtJNgzts);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(601, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "来源于中国境内所得";
            // 
            // cmbJnJwRmbType
            // 
            this.cmbJnJwRmbType.Location = new System.Drawing.Point(120, 47);
            this.cmbJnJwRmbType.Name = "cmbJnJwRmbType";
            this.cmbJnJwRmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJnJwRmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbJnJwRmbType.Size = new System.Drawing.Size(117, 21);
            this.cmbJnJwRmbType.TabIndex = 5;
            this.cmbJnJwRmbType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbJnJwRmbType_ButtonClick);
            // 
            // cmbJnJnRmbType
            // 
            this.cmbJnJnRmbType.Location = new System.Drawing.Point(120, 88);
            this.cmbJnJnRmbType.Name = "cmbJnJnRmbType";
            this.cmbJnJnRmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJnJnRmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbJnJnRmbType.Size = new System.Drawing.Size(117, 21);
            this.cmbJnJnRmbType.TabIndex = 2;
            this.cmbJnJnRmbType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbJnJnRmbType_ButtonClick);
            // 
            // sEdtJnJwZFRmbTaxRate
            // 
            this.sEdtJnJwZFRmbTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJnJwZFRmbTaxRate.Location = new System.Drawing.Point(473, 47);
            this.sEdtJnJwZFRmbTaxRate.Name = "sEdtJnJwZFRmbTaxRate";
            this.sEdtJnJwZFRmbTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJnJwZFRmbTaxRate.Properties.DisplayFormat.FormatString = "#,##0.0000";
            this.sEdtJnJwZFRmbTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJnJwZFRmbTaxRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sEdtJnJwZFRmbTaxRate.Properties.Mask.EditMask = "f4";
            this.sEdtJnJwZFRmbTaxRate.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.sEdtJnJwZFRmbTaxRate.Size = new System.Drawing.Size(94, 21);
            this.sEdtJnJwZFRmbTaxRate.TabIndex = 7;
            this.sEdtJnJwZFRmbTaxRate.EditValueChanged += new System.EventHandler(this.sEdtJnJwZFRmbTaxRate_EditValueChanged);
            this.sEdtJnJwZFRmbTaxRate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(414, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 30;
            this.label10.Text = "外汇牌价";
            // 
            // sEdtJnJwZFRmb
            // 
            this.sEdtJnJwZFRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJnJwZFRmb.Location = new System.Drawing.Point(303, 47);
            this.sEdtJnJwZFRmb.Name = "sEdtJnJwZFRmb";
            this.sEdtJnJwZFRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJnJwZFRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJnJwZFRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJnJwZFRmb.Properties.Mask.EditMask = "n";
            this.sEdtJnJwZFRmb.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.sEdtJnJwZFRmb.Size = new System.Drawing.Size(94, 21);
            this.sEdtJnJwZFRmb.TabIndex = 6;
            this.sEdtJnJwZFRmb.EditValueChanged += new System.EventHandler(this.sEdtJnJwZFRmb_EditValueChanged);
            this.sEdtJnJwZFRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(268, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "金额";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(13, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "境外雇主支付币种";
            // 
            // sEdtJnJnZFRmbTaxRate
            // 
            this.sEdtJnJnZFRmbTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJnJnZFRmbTaxRate.Location = new System.Drawing.Point(473, 88);
            this.sEdtJnJnZFRmbTaxRate.Name = "sEdtJnJnZFRmbTaxRate";
            this.sEdtJnJnZFRmbTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJnJnZFRmbTaxRate.Properties.DisplayFormat.FormatString = "#,##0.0000";
            this.sEdtJnJnZFRmbTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJnJnZFRmbTaxRate.Properties.Mask.EditMask = "f4";
            this.sEdtJnJnZFRmbTaxRate.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.sEdtJnJnZFRmbTaxRate.Size = new System.Drawing.Size(94, 21);
            this.sEdtJnJnZFRmbTaxRate.TabIndex = 4;
            this.sEdtJnJnZFRmbTaxRate.EditValueChanged += new System.EventHandler(this.sEdtJnJnZFRmbTaxRate_EditValueChanged);
            this.sEdtJnJnZFRmbTaxRate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            this.sEdtJnJnZFRmbTaxRate.DragOver += new System.Windows.Forms.DragEventHandler(this.sEdtJnJnZFRmbTaxRate_DragOver);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(414, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "外汇牌价";
            // 
            // sEdtJnJnZFRmb
            // 
            this.sEdtJnJnZFRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJnJnZFRmb.Location = new System.Drawing.Point(303, 88);
            this.sEdtJnJnZFRmb.Name = "sEdtJnJnZFRmb";
            this.sEdtJnJnZFRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJnJnZFRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJnJnZFRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJnJnZFRmb.Properties.Mask.EditMask = "n";
            this.sEdtJnJnZFRmb.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.sEdtJnJnZFRmb.Size = new System.Drawing.Size(94, 21);
            this.sEdtJnJnZFRmb.TabIndex = 3;
            this.sEdtJnJnZFRmb.EditValueChanged += new System.EventHandler(this.sEdtJnJnZFRmb_EditValueChanged);
            this.sEdtJnJnZFRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // sEdtJnJnRmb
            // 
            this.sEdtJnJnRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJnJnRmb.Location = new System.Drawing.Point(404, 20);
            this.sEdtJnJnRmb.Name = "sEdtJnJnRmb";
            this.sEdtJnJnRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJnJnRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJnJnRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJnJnRmb.Properties.Mask.EditMask = "n";
            this.sEdtJnJnRmb.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.sEdtJnJnRmb.Size = new System.Drawing.Size(163, 21);
            this.sEdtJnJnRmb.TabIndex = 1;
            this.sEdtJnJnRmb.EditValueChanged += new System.EventHandler(this.sEdtJnJnRmb_EditValueChanged);
            this.sEdtJnJnRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // sEdtJNgzts
            // 
            this.sEdtJNgzts.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJNgzts.Location = new System.Drawing.Point(121, 20);
            this.sEdtJNgzts.Name = "sEdtJNgzts";
            this.sEdtJNgzts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJNgzts.Properties.Mask.EditMask = "f1";
            this.sEdtJNgzts.Properties.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            this.sEdtJNgzts.Size = new System.Drawing.Size(36, 21);
            this.sEdtJNgzts.TabIndex = 0;
            this.sEdtJNgzts.EditValueChanged += new System.EventHandler(this.sEdtJNgzts_EditValueChanged);
            this.sEdtJNgzts.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(268, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "金额";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(12, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "境内雇主支付币种";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(270, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "境内雇主支付人民币";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(14, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "当月境内工作天数";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbJwJwRmbType);
            this.groupBox2.Controls.Add(this.cmbJwJnRmbType);
            this.groupBox2.Controls.Add(this.sEdtJwJwZFRmbTaxRate);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.sEdtJwJwZFRmb);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.sEdtJwJnZFRmbTaxRate);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.sEdtJwJnZFRmb);
            this.groupBox2.Controls.Add(this.sEdtJwJnRmb);
            this.groupBox2.Controls.Add(this.sEdtJWgzts);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Location = new System.Drawing.Point(12, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(601, 86);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "来源于中国境外所得";
            // 
            // cmbJwJwRmbType
            // 
            this.cmbJwJwRmbType.Location = new System.Drawing.Point(119, 51);
            this.cmbJwJwRmbType.Name = "cmbJwJwRmbType";
            this.cmbJwJwRmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJwJwRmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbJwJwRmbType.Size = new System.Drawing.Size(117, 21);
            this.cmbJwJwRmbType.TabIndex = 5;
            this.cmbJwJwRmbType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbJwJwRmbType_ButtonClick);
            // 
            // cmbJwJnRmbType
            // 
            this.cmbJwJnRmbType.Location = new System.Drawing.Point(119, 96);
            this.cmbJwJnRmbType.Name = "cmbJwJnRmbType";
            this.cmbJwJnRmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJwJnRmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbJwJnRmbType.Size = new System.Drawing.Size(117, 21);
            this.cmbJwJnRmbType.TabIndex = 2;
            // 
            // sEdtJwJwZFRmbTaxRate
            // 
            this.sEdtJwJwZFRmbTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJwJwZFRmbTaxRate.Location = new System.Drawing.Point(474, 51);
            this.sEdtJwJwZFRmbTaxRate.Name = "sEdtJwJwZFRmbTaxRate";
            this.sEdtJwJwZFRmbTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJwJwZFRmbTaxRate.Properties.DisplayFormat.FormatString = "#,##0.0000";
            this.sEdtJwJwZFRmbTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJwJwZFRmbTaxRate.Properties.Mask.EditMask = "f4";
            this.sEdtJwJwZFRmbTaxRate.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.sEdtJwJwZFRmbTaxRate.Size = new System.Drawing.Size(94, 21);
            this.sEdtJwJwZFRmbTaxRate.TabIndex = 7;
            this.sEdtJwJwZFRmbTaxRate.EditValueChanged += new System.EventHandler(this.sEdtJwJwZFRmbTaxRate_EditValueChanged);
            this.sEdtJwJwZFRmbTaxRate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new System.Drawing.Point(415, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "外汇牌价";
            // 
            // sEdtJwJwZFRmb
            // 
            this.sEdtJwJwZFRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJwJwZFRmb.Location = new System.Drawing.Point(304, 51);
            this.sEdtJwJwZFRmb.Name = "sEdtJwJwZFRmb";
            this.sEdtJwJwZFRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJwJwZFRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJwJwZFRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJwJwZFRmb.Properties.Mask.EditMask = "n";
            this.sEdtJwJwZFRmb.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.sEdtJwJwZFRmb.Size = new System.Drawing.Size(94, 21);
            this.sEdtJwJwZFRmb.TabIndex = 6;
            this.sEdtJwJwZFRmb.EditValueChanged += new System.EventHandler(this.sEdtJwJwZFRmb_EditValueChanged);
            this.sEdtJwJwZFRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(269, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "金额";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new System.Drawing.Point(14, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 26;
            this.label15.Text = "境外雇主支付币种";
            // 
            // sEdtJwJnZFRmbTaxRate
            // 
            this.sEdtJwJnZFRmbTaxRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJwJnZFRmbTaxRate.Location = new System.Drawing.Point(474, 96);
            this.sEdtJwJnZFRmbTaxRate.Name = "sEdtJwJnZFRmbTaxRate";
            this.sEdtJwJnZFRmbTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJwJnZFRmbTaxRate.Properties.DisplayFormat.FormatString = "#,##0.0000";
            this.sEdtJwJnZFRmbTaxRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJwJnZFRmbTaxRate.Properties.Mask.EditMask = "f4";
            this.sEdtJwJnZFRmbTaxRate.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.sEdtJwJnZFRmbTaxRate.Size = new System.Drawing.Size(94, 21);
            this.sEdtJwJnZFRmbTaxRate.TabIndex = 4;
            this.sEdtJwJnZFRmbTaxRate.EditValueChanged += new System.EventHandler(this.sEdtJwJnZFRmbTaxRate_EditValueChanged);
            this.sEdtJwJnZFRmbTaxRate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.IsCurrency = true;
            this.label16.Location = new System.Drawing.Point(415, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 24;
            this.label16.Text = "外汇牌价";
            // 
            // sEdtJwJnZFRmb
            // 
            this.sEdtJwJnZFRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJwJnZFRmb.Location = new System.Drawing.Point(304, 96);
            this.sEdtJwJnZFRmb.Name = "sEdtJwJnZFRmb";
            this.sEdtJwJnZFRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJwJnZFRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJwJnZFRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJwJnZFRmb.Properties.Mask.EditMask = "n";
            this.sEdtJwJnZFRmb.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.sEdtJwJnZFRmb.Size = new System.Drawing.Size(94, 21);
            this.sEdtJwJnZFRmb.TabIndex = 3;
            this.sEdtJwJnZFRmb.EditValueChanged += new System.EventHandler(this.sEdtJwJnZFRmb_EditValueChanged);
            this.sEdtJwJnZFRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // sEdtJwJnRmb
            // 
            this.sEdtJwJnRmb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJwJnRmb.Location = new System.Drawing.Point(405, 20);
            this.sEdtJwJnRmb.Name = "sEdtJwJnRmb";
            this.sEdtJwJnRmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJwJnRmb.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtJwJnRmb.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtJwJnRmb.Properties.Mask.EditMask = "n";
            this.sEdtJwJnRmb.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.sEdtJwJnRmb.Size = new System.Drawing.Size(161, 21);
            this.sEdtJwJnRmb.TabIndex = 1;
            this.sEdtJwJnRmb.EditValueChanged += new System.EventHandler(this.sEdtJwJnRmb_EditValueChanged);
            this.sEdtJwJnRmb.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // sEdtJWgzts
            // 
            this.sEdtJWgzts.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtJWgzts.Location = new System.Drawing.Point(121, 20);
            this.sEdtJWgzts.Name = "sEdtJWgzts";
            this.sEdtJWgzts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtJWgzts.Properties.Mask.EditMask = "f1";
            this.sEdtJWgzts.Properties.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            this.sEdtJWgzts.Properties.ReadOnly = true;
            this.sEdtJWgzts.Size = new System.Drawing.Size(37, 21);
            this.sEdtJWgzts.TabIndex = 0;
            this.sEdtJWgzts.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.IsCurrency = true;
            this.label17.Location = new System.Drawing.Point(269, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 19;
            this.label17.Text = "金额";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.IsCurrency = true;
            this.label18.Location = new System.Drawing.Point(14, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "境内雇主支付币种";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.IsCurrency = true;
            this.label19.Location = new System.Drawing.Point(269, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "境内雇主支付人民币";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(14, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 12);
            this.label20.TabIndex = 10;
            this.label20.Text = "当月境外工作天数";
            // 
            // sEdtTotal
            // 
            this.sEdtTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sEdtTotal.Location = new System.Drawing.Point(131, 299);
            this.sEdtTotal.Name = "sEdtTotal";
            this.sEdtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.sEdtTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.sEdtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sEdtTotal.Properties.ReadOnly = true;
            this.sEdtTotal.Size = new System.Drawing.Size(120, 21);
            this.sEdtTotal.TabIndex = 33;
            this.sEdtTotal.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtJnJnRmb_Spin);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(387, 299);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(93, 22);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定(&C)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(490, 299);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 22);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.sEdtDyts);
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Controls.Add(this.txtIDType);
            this.groupBox3.Controls.Add(this.txtName);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(11, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(601, 77);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // sEdtDyts
            // 
            this.sEdtDyts.IsCurrency = false;
            this.sEdtDyts.Location = new System.Drawing.Point(403, 24);
            this.sEdtDyts.Name = "sEdtDyts";
            this.sEdtDyts.Size = new System.Drawing.Size(170, 12);
            this.sEdtDyts.TabIndex = 15;
            // 
            // txtID
            // 
            this.txtID.IsCurrency = false;
            this.txtID.Location = new System.Drawing.Point(402, 49);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(170, 12);
            this.txtID.TabIndex = 15;
            // 
            // txtIDType
            // 
            this.txtIDType.IsCurrency = true;
            this.txtIDType.Location = new System.Drawing.Point(103, 49);
            this.txtIDType.Name = "txtIDType";
            this.txtIDType.Size = new System.Drawing.Size(110, 12);
            this.txtIDType.TabIndex = 14;
            // 
            // txtName
            // 
            this.txtName.IsCurrency = false;
            this.txtName.Location = new System.Drawing.Point(103, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 12);
            this.txtName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(60, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "姓名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(307, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(331, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "当月天数 ：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.IsCurrency = true;
            this.label21.Location = new System.Drawing.Point(25, 304);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 12);
            this.label21.TabIndex = 24;
            this.label21.Text = "工资薪金所得总额";
            // 
            // FormulaIncomeDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(620, 344);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.sEdtTotal);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(636, 524);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(636, 224);
            this.Name = "FormulaIncomeDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外籍人员境内外工资薪金所得明细表";
            this.Load += new System.EventHandler(this.frmWJRYJNWSRMX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWJRYJNWSRMX_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWJRYJNWSRMX_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJnJwRmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJnJnRmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJwZFRmbTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJwZFRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnZFRmbTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnZFRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJnJnRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJNgzts.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJwJwRmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJwJnRmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJwZFRmbTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJwZFRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnZFRmbTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnZFRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJwJnRmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtJWgzts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEdtTotal.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
