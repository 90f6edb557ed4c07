/*
 * Edits one row of the grid's first table as a stock option exercise income entry. The row is
 * shown in labels and editors, and edits to income, month count, payable, paid or withheld tax are
 * written back, recalculated by the grid and shown again. Load fills the month list, shows the row
 * and keeps a one-row snapshot in dtSave, while isFirst keeps change handlers quiet during
 * filling. Previous/Next, Save and closing share one flow: if IsChanged, ask, validate, copy the
 * controls into the row with UpdateRow and save with UpdateTable001, or on refusal pass the grid
 * row and snapshot to Declaration.ReturnSaveRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class StockOptionExerciseIncomeForm : Form
    {
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Button btnPrevious;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSE;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label36;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSSKCS;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label30;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label28;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSSDE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label26;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SpinEdit txtXQSR;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label8;
        private DevExpress.XtraEditors.ComboBoxEdit cbmMonths;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label27;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSJYNSE;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label31;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label29;

        /// <summary>
        /// Grid that owns the data set; row handles index its first table directly, and it performs
        /// recalculation and saving.
        /// </summary>
        PTBaseGrid m_grid = null;
        FormParams param = null;
        /// <summary>
        /// Set by the change handlers when isFirst is false; cleared on load and after a successful
        /// save, and checked before navigating, saving and closing.
        /// </summary>
        bool IsChanged = false;
        /// <summary>
        /// Row being edited, re-read from the grid table at m_RowHandle on every InitShowData call.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Clone of the grid table's schema holding one row. ReturnSaveRow receives it first after
        /// load, save or navigation, and second, with the grid row first, when the user declines to
        /// save.
        /// </summary>
        DataTable dtSave = null;
        bool isBuBao = false;
        /// <summary>
        /// Set to true before controls are filled or a row move starts, so the
        /// EditValueChanged/TextChanged handlers skip recalculation; InitShowData resets it to
        /// false at its end, and failed validation during navigation resets it too.
        /// </summary>
        bool isFirst = false;
        /// <summary>
        /// Index of the edited row in the grid's first table; Previous/Next move it by exactly one.
        /// </summary>
        private int m_RowHandle;

        /// <summary>
        /// Stores the grid and starting row and calls InitTZExpressEngine for that row before the
        /// controls exist; the row itself is shown later by the Load handler.
        /// </summary>
        public StockOptionExerciseIncomeForm(FormParams fparam, PTBaseGrid grid)
        {
            m_grid = grid;
            param = fparam;
            m_RowHandle = param.RowHandle;
            m_grid.InitTZExpressEngine(m_RowHandle);
            isBuBao = fparam.IsBuBao;
            InitializeComponent();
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
        /// Designer layout. The two date editors are disabled and read-only, so dates only come
        /// from the row. The month combo box allows list choices only, and the three amount editors
        /// share txtXQSR_Spin.
        /// </summary>
        private void InitializeComponent()
        {
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtXQSR = new DevExpress.XtraEditors.SpinEdit();
            this.cbmMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label27 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label31 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label29 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblIDCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblWorkCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXQSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmMonths.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 4, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(339, 65);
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
            this.dteStart.Location = new System.Drawing.Point(114, 65);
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
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(266, 278);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(369, 278);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(575, 277);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 7;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(472, 278);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 4;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.lblSJYNSE);
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(12, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(648, 107);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYJSE.Location = new System.Drawing.Point(339, 44);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYJSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYJSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 69;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtXQSR_Spin);
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYKSE.Location = new System.Drawing.Point(537, 45);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYKSE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYKSE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 70;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtXQSR_Spin);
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
            this.groupBox1.Size = new System.Drawing.Size(648, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtXQSR
            // 
            this.txtXQSR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtXQSR.Location = new System.Drawing.Point(289, 126);
            this.txtXQSR.Name = "txtXQSR";
            this.txtXQSR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtXQSR.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtXQSR.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtXQSR.Properties.EditFormat.FormatString = "#,##0.00";
            this.txtXQSR.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtXQSR.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtXQSR.Properties.Mask.EditMask = "f2";
            this.txtXQSR.Properties.MaxLength = 12;
            this.txtXQSR.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            131072});
            this.txtXQSR.Size = new System.Drawing.Size(100, 21);
            this.txtXQSR.TabIndex = 2;
            this.txtXQSR.EditValueChanged += new System.EventHandler(this.txtYFGZ_EditValueChanged);
            this.txtXQSR.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtXQSR_Spin);
            // 
            // cbmMonths
            // 
            this.cbmMonths.EditValue = 0;
            this.cbmMonths.Location = new System.Drawing.Point(552, 127);
            this.cbmMonths.Name = "cbmMonths";
            this.cbmMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbmMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbmMonths.Size = new System.Drawing.Size(100, 21);
            this.cbmMonths.TabIndex = 72;
            this.cbmMonths.SelectedIndexChanged += new System.EventHandler(this.cbmYears_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(474, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 71;
            this.label8.Text = "规定月份数：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.IsCurrency = true;
            this.label27.Location = new System.Drawing.Point(274, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 73;
            this.label27.Text = "已缴税额：";
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(339, 77);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblSJYNSE.TabIndex = 74;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.IsCurrency = true;
            this.label31.Location = new System.Drawing.Point(250, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 12);
            this.label31.TabIndex = 71;
            this.label31.Text = "实际应纳税额：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(470, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 72;
            this.label29.Text = "已扣税额：";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(114, 54);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 15);
            this.lblYNSE.TabIndex = 68;
            this.lblYNSE.TextChanged += new System.EventHandler(this.lblYNSE_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(50, 54);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(530, 25);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(100, 15);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(458, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(341, 25);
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
            this.label26.Location = new System.Drawing.Point(26, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(62, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(221, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "股票期权形式的工资薪金应纳税所得额：";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(530, 20);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(341, 21);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(114, 20);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(114, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 15);
            this.lblName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(252, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(26, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(74, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(446, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(252, 20);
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
            // StockOptionExerciseIncomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(664, 311);
            this.Controls.Add(this.cbmMonths);
            this.Controls.Add(this.txtXQSR);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(761, 370);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(680, 349);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(680, 349);
            this.Name = "StockOptionExerciseIncomeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "股票期权行权收入表";
            this.Load += new System.EventHandler(this.frmPWZSMXB_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPWZSMXB_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPWZSMXB_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXQSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbmMonths.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Re-reads the row and pushes every column into its control; change handlers call it again
        /// after each recalculation to show the grid's derived values.
        /// </summary>
        private void InitShowData()
        {
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            // Runs before any column is read, so the values displayed below are those left after
            // Declaration.SetRowDataZero has processed the row.
            Declaration.SetRowDataZero(dr);
            this.SetButtonEnabled();
            // The income-type column is overwritten with a fixed text every time the row is shown,
            // so it is part of the row even if the user never edits anything.
            dr["F05013050"] = "股权期权行权收入";
            if (dr["F05013010"] != null)
            {
                lblWorkCode.Text = dr["F05013010"].ToString();
            }
            if (dr["F05013030"] != null)
            {
                lblIDType.Text = dr["F05013030"].ToString();
            }
            if (dr["F05013040"] != null)
            {
                lblIDCode.Text = dr["F05013040"].ToString();
            }
            if (dr["F05013020"] != null)
            {
                lblName.Text = dr["F05013020"].ToString();
            }
            // Non-empty dates are parsed and redisplayed as yyyy-MM-dd; an empty column clears the
            // editor, which bnOK_Click then rejects as DateTime.MinValue.
            if (dr["F05013060"] != null && dr["F05013060"].ToString().Length > 0)
            {
                DateTime qlxdkssj = DateTime.Parse(dr["F05013060"].ToString());
                dteStart.Text = qlxdkssj.ToString("yyyy-MM-dd");
            }
            else
            {
                dteStart.Text = string.Empty;
            }
            if (dr["F05013070"] != null && dr["F05013070"].ToString().Length > 0)
            {
                DateTime qlxdkjssj = DateTime.Parse(dr["F05013070"].ToString());
                dteEnd.Text = qlxdkjssj.ToString("yyyy-MM-dd");
            }
            else
            {
                dteEnd.Text = string.Empty;
            }
            if (dr["F05013080"] != null)
            {
                txtXQSR.Text = dr["F05013080"].ToString();
            }
            if (dr["F05013090"] != null)
            {
                cbmMonths.Text = dr["F05013090"].ToString();
                // When the stored month count is empty, the first list item is selected and the
                // column is set to "1", matching the first of the 12 items added by BindYear.
                if (cbmMonths.Text == string.Empty)
                {
                    cbmMonths.SelectedIndex = 0;
                    dr["F05013090"] = "1";
                }
            }
            if (dr["F05013100"] != null)
            {
                lblYNSSDE.Text = dr["F05013100"].ToString();
            }
            if (dr["F05013110"] != null)
            {
                // The rate column is a decimal, and Declaration.SLConvertDecimalToStr turns it
                // into the label text; UpdateRow uses SLConvertStrToDecimal on the way back.
                lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05013110"]));
            }
            if (dr["F05013120"] != null)
            {
                lblSSKCS.Text = dr["F05013120"].ToString();
            }
            if (dr["F05013130"] != null)
            {
                lblYNSE.Text = dr["F05013130"].ToString();
            }
            if (dr["F05013140"] != null)
            {
                txtYJSE.Text = dr["F05013140"].ToString();
            }
            if (dr["F05013150"] != null)
            {
                txtYKSE.Text = dr["F05013150"].ToString();
            }
            if (dr["F05013160"] != null)
            {
                lblSJYNSE.Text = dr["F05013160"].ToString();
                // Only the label is changed: if, for example, the column holds 0.5 and
                // GetZdbzValue returns 1, the label shows "0" while the row keeps 0.5. UpdateRow
                // later writes the label value back to the row.
                if (double.Parse(dr["F05013160"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    lblSJYNSE.Text = "0";
                }
            }
            isFirst = false;
        }

        /// <summary>
        /// With 5 rows, handle 0 disables Previous and enables Next; handle 4 disables Next, and a
        /// single-row table disables both.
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
        /// Saves or discards pending edits before moving one row in the given direction. A failed
        /// date or month check returns without moving, leaving the form on the current row.
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            if (IsChanged == true)
            {
                if (MessageDialog.Show(1070502) == System.Windows.Forms.DialogResult.Yes)
                {
                    string dateValidate = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (dateValidate != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, dateValidate);
                        MessageDialog.Show(1070505, dateValidate);
                        isFirst = false;
                        return;
                    }
                    // UpdateRow runs before the month check, so the row already holds the edited
                    // values when that check rejects the save.
                    UpdateRow();
                    if (Declaration.GetConrolValue(txtXQSR) > 0 && string.IsNullOrEmpty(cbmMonths.Text))
                    {
                        MessageDialog.Show(1070634);
                        cbmMonths.Focus();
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
            // The handle and the grid view's focused row are moved together so that both point at
            // the same row.
            if (IsMoveNext == true)
            {
                m_RowHandle = m_RowHandle + 1;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle = m_RowHandle - 1;
                m_grid.grdvPTBase.MovePrev();
            }
            InitShowData();
            // The snapshot is refreshed from the newly shown row, so a later refusal to save goes
            // back to this row's values.
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        /// <summary>
        /// Copies every control into the row and stamps the modification time and operator.
        /// decimal.Parse throws if a label or editor text is empty or not numeric, and the month
        /// column is left unchanged when no month text is present.
        /// </summary>
        private void UpdateRow()
        {
            dr["F05013010"] = lblWorkCode.Text;
            dr["F05013030"] = lblIDType.Text;
            dr["F05013040"] = lblIDCode.Text;
            dr["F05013020"] = lblName.Text;
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            dr["F05013060"] = dteStart.DateTime;
            dr["F05013070"] = dteEnd.DateTime;
            dr["F05013080"] = decimal.Parse(txtXQSR.Text);

            if (!string.IsNullOrEmpty(this.cbmMonths.Text))
            {
                dr["F05013090"] = int.Parse(this.cbmMonths.Text);
            }
            dr["F05013100"] = decimal.Parse(lblYNSSDE.Text);
            dr["F05013110"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            dr["F05013120"] = decimal.Parse(lblSSKCS.Text);
            dr["F05013130"] = decimal.Parse(lblYNSE.Text);
            dr["F05013140"] = decimal.Parse(txtYJSE.Text);
            dr["F05013150"] = decimal.Parse(txtYKSE.Text);
            dr["F05013160"] = decimal.Parse(lblSJYNSE.Text);
        }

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
        /// Checks run in order: tax sum, start date, end date, month selection. The first one that
        /// fails shows its message and stops. Saving only happens when something changed or the row
        /// is newly added.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (!checkSJYNSE())
            {
                return;
            }

            string dateValidate;

            DateTime kssj = this.dteStart.DateTime;
            DateTime jssj = this.dteEnd.DateTime;


            // An empty DevExpress DateEdit reports DateTime.MinValue through its DateTime
            // property, which is how a missing date is detected here.
            if (kssj.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070503);
                dteStart.Focus();
                return;
            }

            if (jssj.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070504);
                dteEnd.Focus();
                return;
            }

            if (this.cbmMonths.SelectedIndex == -1)
            {
                MessageBox.Show(this, "请选择所属月份！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbmMonths.Focus();
                return;
            }

            // The row is updated before the IsChanged/Added test, so the controls' values reach
            // the row even when no save follows.
            UpdateRow();
            if (IsChanged == true || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                dateValidate = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (dateValidate != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, dateValidate);
                    MessageDialog.Show(1070505, dateValidate);

                    return;
                }

                if (Declaration.GetConrolValue(txtXQSR) > 0 && string.IsNullOrEmpty(cbmMonths.Text))
                {
                    MessageDialog.Show(1070634);
                    cbmMonths.Focus();
                    return;
                }
                this.UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070506);
            }
        }

        /// <summary>
        /// Saves through m_grid.UpdateData. On success it clears IsChanged and refreshes the
        /// snapshot; on a false result or an exception only a message is shown and IsChanged stays
        /// set.
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                if (m_grid.UpdateData() == true)
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070516);
                    return;
                }

            }
            catch (Exception e)
            {
                MessageDialog.Show(1070517, e.Message);
            }
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// isFirst stays true while InitShowData fills the controls, and the snapshot is taken
        /// after filling so it includes what InitShowData wrote into the row.
        /// </summary>
        private void frmPWZSMXB_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            BindYear();
            isFirst = true;
            InitShowData();
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow row = dtSave.NewRow();
            Declaration.ReturnSaveRow(row, dr);
            dtSave.Rows.Add(row);
            IsChanged = false;
            // IsChanged is cleared after filling, because filling the controls can raise change
            // events.
            Declaration.ControlState(this);
        }

        private void BindYear()
        {
            object[] monthitem =
                {
                    "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
                };
            this.cbmMonths.Properties.Items.AddRange(monthitem);
        }

        /// <summary>
        /// Until a month is selected, the income is stored as text without recalculating and
        /// without marking the form changed.
        /// </summary>
        private void txtYFGZ_EditValueChanged(object sender, EventArgs e)
        {
            if (cbmMonths.SelectedIndex == -1)
            {
                dr["F05013080"] = this.txtXQSR.Text;
                return;
            }
            if (!isFirst)
            {
                dr["F05013080"] = this.txtXQSR.Text;
                // Recalculation starts from the income column; InitShowData then shows the derived
                // columns.
                m_grid.TableAutoCalculate(m_RowHandle, "F05013080");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Enter moves focus like Tab; every key release is marked handled, Enter or not.
        /// </summary>
        private void frmPWZSMXB_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
            e.Handled = true;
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

        /// <summary>
        /// Closing is cancelled when the tax, date or month check fails. A failed save still lets
        /// the form close.
        /// </summary>
        private void frmPWZSMXB_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Declining the prompt hands the grid row and snapshot to ReturnSaveRow and lets the
            // form close.
            if (IsChanged == true)
            {
                if (MessageDialog.Show(1070502) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!checkSJYNSE())
                    {
                        e.Cancel = true;
                        return;
                    }
                    string dateValidate = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (dateValidate != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, dateValidate);
                        MessageDialog.Show(1070505, dateValidate);
                        e.Cancel = true;
                        return;
                    }
                    UpdateRow();
                    if (Declaration.GetConrolValue(txtXQSR) > 0 && string.IsNullOrEmpty(cbmMonths.Text))
                    {
                        MessageDialog.Show(1070634);
                        cbmMonths.Focus();
                        e.Cancel = true;
                        return;
                    }
                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        /// <summary>
        /// A month change recalculates from both the income column and the month column, in that
        /// order, before refreshing the display.
        /// </summary>
        private void cbmYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05013090"] = this.cbmMonths.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05013080");
                m_grid.TableAutoCalculate(m_RowHandle, "F05013090");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Handling every Spin event stops the up/down buttons and mouse wheel from stepping the
        /// three amount editors, so amounts change only by typing.
        /// </summary>
        private void txtXQSR_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Fires when InitShowData or a recalculation rewrites the payable-tax label; outside
        /// filling, the new text is stored and recalculation starts from that column.
        /// </summary>
        private void lblYNSE_TextChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05013130"] = lblYNSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05013130");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Paid tax edits are stored as text and recalculated from that column; the refreshed
        /// display then shows the new actual payable amount.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05013140"] = txtYJSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05013140");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Withheld tax edits follow the same path as paid tax, starting recalculation from the
        /// withheld column.
        /// </summary>
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05013150"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05013150");
                InitShowData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// 判断应纳税额不能小于已扣税额和已缴税额的和
        /// </summary>
        private bool checkSJYNSE()
        {
            // For example, payable 1000 with paid 600 and withheld 500 gives 1000 < 1100, so the
            // check fails and the grid's error flag is set; payable 1100 passes and clears the
            // flag.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtYKSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }

            m_grid.IsHaveError = false;
            return true;
        }
    }
}
