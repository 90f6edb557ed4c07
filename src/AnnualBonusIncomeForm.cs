/*
 * Edits one row of a PTBaseGrid's first data table in a dialog, showing identity fields read-only
 * and letting the user enter bonus amounts, paid and withheld tax and a year. Each edit is written
 * straight into the row, the grid's TableAutoCalculate recomputes dependent columns, and
 * setCalculateData copies the results back into the controls. A one-row snapshot table (dtSave)
 * holds the row's last saved state, so unsaved edits can be rolled back when the user declines to
 * save. Save, row navigation and closing all run the same tax check and the same check for data in
 * another month before the grid is told to persist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.BaseClasses;
namespace PeldaLin.IEDP.PTDeclaration
{
    public class AnnualBonusIncomeForm : System.Windows.Forms.Form
    {
        #region 私有控件定义
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private NumberFormatLabel label1;
        private NumberFormatLabel label4;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private NumberFormatLabel lblIDCode;
        private NumberFormatLabel lblIDType;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel lblName;
        private NumberFormatLabel lblSJYNSE;
        private NumberFormatLabel label32;
        private Button btnPrevious;
        private Button btnNext;
        private Button bnCancel;
        private Button bnOK;
        private GroupBox groupBox5;
        private NumberFormatLabel label47;
        private NumberFormatLabel label45;
        private NumberFormatLabel label40;
        private NumberFormatLabel lblQNYCYNSE;
        private NumberFormatLabel lblQNYCSSKCS;
        private NumberFormatLabel lblQNYCYNSSDE;
        private NumberFormatLabel label42;
        private NumberFormatLabel label18;
        private NumberFormatLabel label17;
        private NumberFormatLabel numberFormatLabel1;
        private NumberFormatLabel label41;
        private NumberFormatLabel lblQNYCSL;
        private DateEdit dteStart;
        private DateEdit dteEnd;
        private ButtonEdit bEdtJZE;
        private SpinEdit txtQNYCJE;
        private SpinEdit txtDYYNSSDE;
        private NumberFormatLabel label14;
        private SpinEdit txtYKSE;
        private SpinEdit txtYJSE;
        /// <summary>
        /// Grid that owns the data set and the calculation engine; the form reads and writes its
        /// Tables[0] rows directly rather than a copy.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        private readonly FormParams param;
        /// <summary>
        /// Set by edit handlers and cleared after a load or a successful save; it decides whether
        /// navigation and closing ask to save.
        /// </summary>
        private bool IsChanged = false;
        /// <summary>
        /// The grid row currently shown, reassigned by InitShowData on every row change.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// One-row table with the grid table's schema, holding the row as last loaded or saved,
        /// used to restore the grid row when changes are discarded.
        /// </summary>
        private DataTable dtSave;
        private bool isAlert = false;

        /// <summary>
        /// While true, edit handlers ignore value changes, so values written by code during loading
        /// do not count as user edits or start a recalculation.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// Index into Tables[0].Rows, moved in step with the grid view's focused row when
        /// navigating.
        /// </summary>
        private int m_RowHandle;
        private ComboBoxEdit cmbSSNF;
  
        #endregion

        #region 构造函数
        public AnnualBonusIncomeForm(FormParams fparam, PTBaseGrid grid)
        {
            // The row handle is taken from the params and the grid's expression engine is prepared
            // for that row before any controls exist.
            param = fparam;
            m_grid = grid;

            m_RowHandle = param.RowHandle;
            this.m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released on an explicit dispose; the base class handles
            // the rest.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.bEdtJZE = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSJYNSE = new NumberFormatLabel();
            this.label32 = new NumberFormatLabel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbSSNF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberFormatLabel1 = new NumberFormatLabel();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.label18 = new NumberFormatLabel();
            this.label17 = new NumberFormatLabel();
            this.txtDYYNSSDE = new DevExpress.XtraEditors.SpinEdit();
            this.label14 = new NumberFormatLabel();
            this.label47 = new NumberFormatLabel();
            this.label45 = new NumberFormatLabel();
            this.label41 = new NumberFormatLabel();
            this.label40 = new NumberFormatLabel();
            this.label42 = new NumberFormatLabel();
            this.lblQNYCYNSE = new NumberFormatLabel();
            this.lblQNYCSSKCS = new NumberFormatLabel();
            this.lblQNYCSL = new NumberFormatLabel();
            this.txtQNYCJE = new DevExpress.XtraEditors.SpinEdit();
            this.lblQNYCYNSSDE = new NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYYNSSDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQNYCJE.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.groupBox1.Location = new System.Drawing.Point(12, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(609, 14);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(368, 14);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(115, 16);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(115, 37);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(609, 33);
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
            this.dteStart.Location = new System.Drawing.Point(368, 33);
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
            this.label4.Location = new System.Drawing.Point(518, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(278, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(73, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(518, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(278, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(73, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // bEdtJZE
            // 
            this.bEdtJZE.Location = new System.Drawing.Point(0, 0);
            this.bEdtJZE.Name = "bEdtJZE";
            this.bEdtJZE.Size = new System.Drawing.Size(75, 21);
            this.bEdtJZE.TabIndex = 0;
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(119, 266);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(98, 12);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(24, 266);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(333, 266);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(436, 266);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(642, 266);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 8;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(539, 266);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 5;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbSSNF);
            this.groupBox5.Controls.Add(this.numberFormatLabel1);
            this.groupBox5.Controls.Add(this.txtYKSE);
            this.groupBox5.Controls.Add(this.txtYJSE);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtDYYNSSDE);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.lblQNYCYNSE);
            this.groupBox5.Controls.Add(this.lblQNYCSSKCS);
            this.groupBox5.Controls.Add(this.lblQNYCSL);
            this.groupBox5.Controls.Add(this.txtQNYCJE);
            this.groupBox5.Controls.Add(this.lblQNYCYNSSDE);
            this.groupBox5.Location = new System.Drawing.Point(12, 96);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(728, 157);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "全年一次性奖金";
            // 
            // cmbSSNF
            // 
            this.cmbSSNF.Location = new System.Drawing.Point(613, 21);
            this.cmbSSNF.Name = "cmbSSNF";
            this.cmbSSNF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.cmbSSNF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSSNF.Size = new System.Drawing.Size(100, 21);
            this.cmbSSNF.TabIndex = 62;
            this.cmbSSNF.SelectedIndexChanged += new System.EventHandler(this.cmbSSNF_SelectedIndexChanged);
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(542, 26);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel1.TabIndex = 60;
            this.numberFormatLabel1.Text = "所属年份：";
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYKSE.Location = new System.Drawing.Point(368, 120);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 59;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYJSE.Location = new System.Drawing.Point(122, 116);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 58;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged_1);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.IsCurrency = true;
            this.label18.Location = new System.Drawing.Point(56, 120);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 57;
            this.label18.Text = "已缴税额：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.IsCurrency = true;
            this.label17.Location = new System.Drawing.Point(302, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 56;
            this.label17.Text = "已扣税额：";
            // 
            // txtDYYNSSDE
            // 
            this.txtDYYNSSDE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDYYNSSDE.Enabled = false;
            this.txtDYYNSSDE.Location = new System.Drawing.Point(368, 26);
            this.txtDYYNSSDE.Name = "txtDYYNSSDE";
            this.txtDYYNSSDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtDYYNSSDE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDYYNSSDE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDYYNSSDE.Properties.Mask.EditMask = "n";
            this.txtDYYNSSDE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtDYYNSSDE.Size = new System.Drawing.Size(100, 21);
            this.txtDYYNSSDE.TabIndex = 51;
            this.txtDYYNSSDE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(254, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 12);
            this.label14.TabIndex = 50;
            this.label14.Text = "当月应纳税所得额：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.IsCurrency = true;
            this.label47.Location = new System.Drawing.Point(302, 95);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 31;
            this.label47.Text = "应纳税额：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.IsCurrency = true;
            this.label45.Location = new System.Drawing.Point(44, 95);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 12);
            this.label45.TabIndex = 31;
            this.label45.Text = "速算扣除数：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.IsCurrency = true;
            this.label41.Location = new System.Drawing.Point(326, 66);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 31;
            this.label41.Text = "税率：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.IsCurrency = true;
            this.label40.Location = new System.Drawing.Point(32, 66);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(89, 12);
            this.label40.TabIndex = 31;
            this.label40.Text = "应纳税所得额：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.IsCurrency = true;
            this.label42.Location = new System.Drawing.Point(12, 30);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(113, 12);
            this.label42.TabIndex = 31;
            this.label42.Text = "全年一次性奖金额：";
            // 
            // lblQNYCYNSE
            // 
            this.lblQNYCYNSE.IsCurrency = true;
            this.lblQNYCYNSE.Location = new System.Drawing.Point(370, 95);
            this.lblQNYCYNSE.Name = "lblQNYCYNSE";
            this.lblQNYCYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQNYCYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblQNYCYNSE.TabIndex = 46;
            this.lblQNYCYNSE.TextChanged += new System.EventHandler(this.lblQNYCYNSE_TextChanged);
            // 
            // lblQNYCSSKCS
            // 
            this.lblQNYCSSKCS.IsCurrency = true;
            this.lblQNYCSSKCS.Location = new System.Drawing.Point(127, 95);
            this.lblQNYCSSKCS.Name = "lblQNYCSSKCS";
            this.lblQNYCSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQNYCSSKCS.Size = new System.Drawing.Size(100, 12);
            this.lblQNYCSSKCS.TabIndex = 46;
            // 
            // lblQNYCSL
            // 
            this.lblQNYCSL.IsCurrency = true;
            this.lblQNYCSL.Location = new System.Drawing.Point(370, 66);
            this.lblQNYCSL.Name = "lblQNYCSL";
            this.lblQNYCSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQNYCSL.Size = new System.Drawing.Size(100, 12);
            this.lblQNYCSL.TabIndex = 46;
            // 
            // txtQNYCJE
            // 
            this.txtQNYCJE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQNYCJE.Location = new System.Drawing.Point(125, 26);
            this.txtQNYCJE.Name = "txtQNYCJE";
            this.txtQNYCJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtQNYCJE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQNYCJE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQNYCJE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtQNYCJE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQNYCJE.Properties.Mask.EditMask = "n";
            this.txtQNYCJE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtQNYCJE.Size = new System.Drawing.Size(100, 21);
            this.txtQNYCJE.TabIndex = 1;
            this.txtQNYCJE.EditValueChanged += new System.EventHandler(this.txtQNYCJE_EditValueChanged);
            this.txtQNYCJE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // lblQNYCYNSSDE
            // 
            this.lblQNYCYNSSDE.IsCurrency = true;
            this.lblQNYCYNSSDE.Location = new System.Drawing.Point(127, 66);
            this.lblQNYCYNSSDE.Name = "lblQNYCYNSSDE";
            this.lblQNYCYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQNYCYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.lblQNYCYNSSDE.TabIndex = 46;
            // 
            // AnnualBonusIncomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 308);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblSJYNSE);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnnualBonusIncomeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "全年一次性奖金收入明细";
            this.Load += new System.EventHandler(this.AnnualBonusIncomeForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPZCGZMX_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPZCGZMX_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSSNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYYNSSDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQNYCJE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitShowData()
        {
            // The row is fetched by index from the data table, so m_RowHandle must lie between 0
            // and Rows.Count - 1; the navigation buttons enforce this through SetButtonEnabled.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();

            // The description column is fixed to the bonus-income text every time the row is
            // shown, before the snapshot in Load is taken.
            dr["F05004005"] = "全年一次性奖金收入";

            TableInfo tableInfo = new TableInfo(TableName.T05004);

            if (dr["F05004001"] != null)
            {
                this.lblWorkCode.Text = dr["F05004001"].ToString();
            }


            if (dr["F05004003"] != null)
            {
                this.lblIDType.Text = dr["F05004003"].ToString();
            }
            if (dr["F05004004"] != null)
            {
                this.lblIDCode.Text = dr["F05004004"].ToString();
            }
            if (dr["F05004002"] != null)
            {
                this.lblName.Text = dr["F05004002"].ToString();
            }
            if (dr["F05004006"] != null && dr["F05004006"].ToString().Length > 0)
            {
                DateTime gzrq = DateTime.Parse(dr["F05004006"].ToString());
                // Dates are rebuilt as year-month-day text without zero padding, for example
                // 2006-8-1, for the picker to parse.
                this.dteStart.Text = gzrq.Year + "-" + gzrq.Month + "-" + gzrq.Day;
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }
            if (dr["F05004007"] != null && dr["F05004007"].ToString().Length > 0)
            {
                DateTime gzrq = DateTime.Parse(dr["F05004007"].ToString());
                this.dteEnd.Text = gzrq.Year + "-" + gzrq.Month + "-" + gzrq.Day;
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }
            // Clearing IsChanged and isFirst last means any handler fired by the control writes
            // above is still ignored.
            setCalculateData();
            IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// Copies the row's stored and calculated columns into the controls; it is called after
        /// every recalculation, so it must read from dr rather than from the controls.
        /// </summary>
        private void setCalculateData()
        {
            //F05004008	所属年份
            //F05004020	全年一次性奖金额	
            //F05004030	全年一次性奖金应纳税所得额	
            //F05004040	全年一次性奖税率	
            //F05004041	全年一次性奖速算扣除数	
            //F05004042	全年一次性奖金应纳税额
            //F05004901	当月应纳税所得额
            //F05004902	已扣税额
            // F05004043  已缴税额

            if (dr["F05004008"] != null)
            {
                this.cmbSSNF.Text = dr["F05004008"].ToString();
            }
            if (dr["F05004901"] != null)
            {
                this.txtDYYNSSDE.Text = dr["F05004901"].ToString();
            }
            if (dr["F05004043"] != null)
            {
                this.txtYJSE.Text = dr["F05004043"].ToString();
            }
            if (dr["F05004902"] != null)
            {
                this.txtYKSE.Text = dr["F05004902"].ToString();
            }
            if (dr["F05004020"] != null)
            {
                this.txtQNYCJE.Text = dr["F05004020"].ToString();
            }
            if (dr["F05004030"] != null)
            {
                this.lblQNYCYNSSDE.Text = dr["F05004030"].ToString();
            }

            if (dr["F05004040"] != null)
            {
                // The stored rate is a decimal and is shown through SLConvertDecimalToStr;
                // UpdateRow converts it back with SLConvertStrToDecimal, so the two must stay
                // inverse.
                this.lblQNYCSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05004040"]));
            }
            if (dr["F05004041"] != null)
            {
                this.lblQNYCSSKCS.Text = dr["F05004041"].ToString();
            }
            if (dr["F05004042"] != null)
            {
                this.lblQNYCYNSE.Text = dr["F05004042"].ToString();
            }
            if (dr["F05004044"] != null)
            {
                this.lblSJYNSE.Text = dr["F05004044"].ToString();
                // Values below the configured threshold are shown as 0; because UpdateRow copies
                // lblSJYNSE back into F05004044 when the text differs, such a value is then saved
                // as "0".
                if (double.Parse(dr["F05004044"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    this.lblSJYNSE.Text = "0";
                }
            }
        }
        /// <summary>
        /// 上下条按钮不可用
        /// </summary>
        private void SetButtonEnabled()
        {
            // With 5 rows, handle 0 disables Previous and handle 4 disables Next; a single row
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
        /// 行切换
        /// </summary>
        /// <param name="IsMoveNext"></param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            // Pending edits are settled before moving: a failed tax check or a bonus blocked by
            // data in another month leaves the form on the current row with isFirst cleared again.
            if (IsChanged)
            {
                if (checkSJYNSE() == false)
                {
                    isFirst = false;
                    return;
                }

                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();

                    if (txtQNYCJE.Value > 0 && Declaration.IsHaveT05004DataInOtherMonth(Int32.Parse(dr["NSRID"].ToString())))
                    {
                        MessageDialog.Show(1070544);
                        isFirst = false;
                        return;
                    }
                    else
                    {
                        UpdateTable001();
                    }
                }
                else
                {
                    // Declining to save rolls the grid row back to the dtSave snapshot.
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }

            }

            // The index and the grid view's focus are moved together so the next InitShowData
            // reads the row the grid shows.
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
            // The snapshot is refreshed from the newly shown row so a later discard restores this
            // row and not the previous one.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);

        }
        /// <summary>
        /// 更新行
        /// </summary>
        private void UpdateRow()
        {
            // Stamps modification time and operator on every call, even when no field differs.
            this.dr["ModifiedTime"] = DateTime.Now;
            this.dr["Operator"] = PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentOperator;

            dr["F05004008"] = this.cmbSSNF.Text;

            // An empty picker keeps the stored date, and an empty stored date takes the picker's.
            if (this.dteStart.Text != string.Empty && (dr["F05004006"] == DBNull.Value || DateTime.Parse(dr["F05004006"].ToString()) != DateTime.Parse(this.dteStart.Text)))
            {
                dr["F05004006"] = DateTime.Parse(this.dteStart.Text);
            }
            if (this.dteEnd.Text != string.Empty && (dr["F05004007"] == DBNull.Value || DateTime.Parse(dr["F05004007"].ToString()) != DateTime.Parse(this.dteEnd.Text)))
            {
                dr["F05004007"] = DateTime.Parse(this.dteEnd.Text);
            }
            // Each column is overwritten only when its text differs from the control, so unchanged
            // columns keep their current value and type.
            if (dr["F05004901"].ToString() != this.txtDYYNSSDE.Text)
            {
                this.dr["F05004901"] = this.txtDYYNSSDE.Text;
            }


            if (dr["F05004043"].ToString() != this.txtYJSE.Text)
            {
                this.dr["F05004043"] = this.txtYJSE.Text;
            }


            if (dr["F05004902"].ToString() != this.txtYKSE.Text)
            {
                this.dr["F05004902"] = this.txtYKSE.Text;
            }
            if (dr["F05004020"].ToString() != this.txtQNYCJE.Text)
            {
                this.dr["F05004020"] = this.txtQNYCJE.Text;
            }
            if (dr["F05004030"].ToString() != this.lblQNYCYNSSDE.Text)
            {
                this.dr["F05004030"] = this.lblQNYCYNSSDE.Text;
            }
            if (dr["F05004040"].ToString() != this.lblQNYCSL.Text)
            {
                // The rate label holds display text, so it is converted back to a decimal before
                // storing.
                dr["F05004040"] = Declaration.SLConvertStrToDecimal(this.lblQNYCSL.Text);
            }
            if (dr["F05004041"].ToString() != this.lblQNYCSSKCS.Text)
            {
                this.dr["F05004041"] = this.lblQNYCSSKCS.Text;
            }
            if (dr["F05004042"].ToString() != this.lblQNYCYNSE.Text)
            {
                this.dr["F05004042"] = this.lblQNYCYNSE.Text;
            }

            if (dr["F05004044"].ToString() != this.lblSJYNSE.Text)
            {
                dr["F05004044"] = this.lblSJYNSE.Text;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 上一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Set before navigating so the loads during the move do not mark the new row as
            // changed; FoucesRowChanged clears it again on every path.
            isFirst = true;
            FoucesRowChanged(false);
        }


        /// <summary>
        ///下一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }
        /// <summary>
        /// 关闭 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnOK_Click(object sender, System.EventArgs e)
        {
            // Checks run in order: year chosen, tax not over-deducted, both dates set; the first
            // failure stops the save.
            if (cmbSSNF.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("所属年份没有选择！");
                return;
            }

            if (checkSJYNSE() == false)
            {
                return;
            }

            if (dteStart.DateTime.Equals(System.DateTime.MinValue))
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
            // Control values are copied into the row before deciding whether to save, so the save
            // uses what the form shows.
            UpdateRow();
            // A newly added row is saved even without edits; otherwise an unchanged row only gets
            // a message.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                string strError = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);

                // ValidateDate returns an empty string when the period is acceptable; any other
                // text is logged and shown, and focus returns to the start date.
                if ("" != strError)
                {
                    IndividualSBMXLog.ErrorMessage(this, strError);
                    int IntMessageID = 1070505;
                    object[] objArsNames = new object[1] { strError };
                    MessageDialog.Show(IntMessageID, objArsNames);
                    this.dteStart.Focus();
                    return;
                }

                // A positive bonus is not saved when the person identified by the row's NSRID
                // already has data in another month.
                if (txtQNYCJE.Value > 0 && Declaration.IsHaveT05004DataInOtherMonth(Int32.Parse(dr["NSRID"].ToString())))
                {
                    MessageDialog.Show(1070544);
                }
                else
                {
                    UpdateTable001();
                }

            }
            else
            {
                MessageDialog.Show(1070506);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                // UpdateData reports success as a bool; on success the snapshot is refreshed from
                // dr so later discards return to the saved state.
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);

                    IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    // Leaving IsChanged set after a failed save makes navigation and closing ask
                    // again.
                    IsChanged = true;
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070508);
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are shown with their message and leave IsChanged as it was.
                int IntMessageID = 1070509;
                object[] objArs1 = new object[1] { ex.Message };
                MessageDialog.Show(IntMessageID, objArs1);
            }
        }

        /// <summary>
        /// loading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnnualBonusIncomeForm_Load(object sender, System.EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // isFirst stays true through InitShowData, which clears it at its end.
            isFirst = true;
            InitShowData();
            // The snapshot is built after InitShowData because dr and the description column are
            // set there.
            dtSave = this.m_grid.GridDataSet.Tables[0].Clone();
            DataRow newrow = dtSave.NewRow();
            Declaration.ReturnSaveRow(newrow, dr);
            dtSave.Rows.Add(newrow);
            // Keeps the current-month taxable income field read-only.
            StateControl(false);
            IEDP.PTFrameWork.Declaration.ControlState(this);
        }

        private void frmPZCGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Enter moves focus like Tab unless isAlert is set; the flag is
            // cleared after every key release.
            if (e.KeyCode == Keys.Enter && isAlert == false)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        #region EditValueChanged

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

        /// <summary>
        /// Writes the new amount into the row, recalculates from that column and redisplays every
        /// derived value; the same pattern is used for the year, paid tax and withheld tax.
        /// </summary>
        private void txtQNYCJE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05004020"] = this.txtQNYCJE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05004020");
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// setCalculateData rewrites lblQNYCYNSE, so its change here recalculates from the
        /// tax-payable column again; one edit can therefore set off a chain of recalculations.
        /// </summary>
        private void lblQNYCYNSE_TextChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05004042"] = this.lblQNYCYNSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05004042");
                setCalculateData();
                IsChanged = true;
            }
        }
        #endregion

        #region 窗体关闭事件检查是否更改
        private void frmPZCGZMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failing tax check blocks closing only when there are unsaved changes; an unchanged
            // form still closes after the warning.
            if (checkSJYNSE() == false)
            {
                e.Cancel = IsChanged;
                return;
            }
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    UpdateRow();

                    // A blocked bonus cancels the close, whereas after UpdateTable001 the form
                    // closes whether the save succeeded or not.
                    if (txtQNYCJE.Value > 0 && Declaration.IsHaveT05004DataInOtherMonth(Int32.Parse(dr["NSRID"].ToString())))
                    {
                        MessageDialog.Show(1070544);
                        e.Cancel = true;
                        return;
                    }
                    UpdateTable001();
                }
                else
                {
                    // Declining to save restores the grid row from the snapshot before the form
                    // closes.
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }
        #endregion

        private void txtGZBNYF_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking every spin as handled stops the spin buttons from stepping the amounts, so
            // they change only by typing.
            e.Handled = true;
        }

        #endregion

        private void StateControl(bool state)
        {
            this.txtDYYNSSDE.Enabled = state;
        }

        private void txtYJSE_EditValueChanged_1(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                this.dr["F05004043"] = this.txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05004043");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                this.dr["F05004902"] = this.txtYKSE.Text;
                this.m_grid.TableAutoCalculate(m_RowHandle, "F05004902");
                this.setCalculateData();
                this.IsChanged = true;
            }
        }

        private bool checkSJYNSE()
        {
            // Tax payable must be at least paid plus withheld tax: with 300 payable, 100 paid and
            // 250 withheld, 350 exceeds 300, so the check fails and the grid's error flag is set.
            if (Declaration.GetConrolValue(this.lblQNYCYNSE) < Declaration.GetConrolValue(this.txtYJSE) + Declaration.GetConrolValue(this.txtYKSE))
            {
                System.Windows.Forms.MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                this.m_grid.IsHaveError = true;
                return false;
            }
            // The grid's error flag is reset on every passing check, so it reflects only the
            // latest result.
            this.m_grid.IsHaveError = false;
            return true;
        }

        private void cmbSSNF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // The year takes part in the calculation, so changing it recalculates the row like
                // an amount edit.
                this.dr["F05004008"] = this.cmbSSNF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05004008");
                setCalculateData();
                IsChanged = true;
            }
        }
    }
}
