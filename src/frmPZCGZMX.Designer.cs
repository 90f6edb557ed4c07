namespace PeldaLin.IEDP.PTDeclaration
{
    partial class frmPZCGZMX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtGZBNYF = new DevExpress.XtraEditors.SpinEdit();
            this.label14 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSjjze = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtZYKCJZE = new DevExpress.XtraEditors.SpinEdit();
            this.lblMSXMHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label22 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblFYKCBZ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label20 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtQTMSSD = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
            this.label13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtCCYZ = new DevExpress.XtraEditors.SpinEdit();
            this.txtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYiLiao = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtQTBZSSD = new DevExpress.XtraEditors.SpinEdit();
            this.label29 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtJBYLBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.bEdtJZE = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtCZYKE = new DevExpress.XtraEditors.SpinEdit();
            this.txtJMSE = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label34 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label32 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.lblYNSSDCE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblJMYYLX = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSjjze.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYKE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGZBNYF);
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
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtGZBNYF
            // 
            this.txtGZBNYF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGZBNYF.Location = new System.Drawing.Point(114, 65);
            this.txtGZBNYF.Name = "txtGZBNYF";
            this.txtGZBNYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtGZBNYF.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtGZBNYF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGZBNYF.Properties.Mask.EditMask = "n";
            this.txtGZBNYF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtGZBNYF.Size = new System.Drawing.Size(100, 21);
            this.txtGZBNYF.TabIndex = 51;
            this.txtGZBNYF.EditValueChanged += new System.EventHandler(this.txtGZBNYF_EditValueChanged);
            this.txtGZBNYF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(49, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 50;
            this.label14.Text = "应发工资：";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSjjze);
            this.groupBox2.Controls.Add(this.numberFormatLabel1);
            this.groupBox2.Controls.Add(this.panel1);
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
            this.groupBox2.Controls.Add(this.numberFormatLabel3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtYiLiao);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtQTBZSSD);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtJBYLBXJ);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(12, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(728, 169);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            // 
            // txtSjjze
            // 
            this.txtSjjze.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSjjze.Location = new System.Drawing.Point(606, 107);
            this.txtSjjze.Name = "txtSjjze";
            this.txtSjjze.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtSjjze.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSjjze.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSjjze.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSjjze.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSjjze.Properties.Mask.EditMask = "n";
            this.txtSjjze.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtSjjze.Size = new System.Drawing.Size(100, 21);
            this.txtSjjze.TabIndex = 53;
            this.txtSjjze.EditValueChanged += new System.EventHandler(this.txtSjjze_EditValueChanged_1);
            this.txtSjjze.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(527, 115);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(77, 12);
            this.numberFormatLabel1.TabIndex = 54;
            this.numberFormatLabel1.Text = "实际捐赠额：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(23, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 1);
            this.panel1.TabIndex = 51;
            // 
            // txtZYKCJZE
            // 
            this.txtZYKCJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZYKCJZE.Enabled = false;
            this.txtZYKCJZE.Location = new System.Drawing.Point(118, 134);
            this.txtZYKCJZE.Name = "txtZYKCJZE";
            this.txtZYKCJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtZYKCJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZYKCJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZYKCJZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtZYKCJZE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZYKCJZE.Properties.Mask.EditMask = "n";
            this.txtZYKCJZE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtZYKCJZE.Size = new System.Drawing.Size(100, 21);
            this.txtZYKCJZE.TabIndex = 13;
            this.txtZYKCJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // lblMSXMHJ
            // 
            this.lblMSXMHJ.IsCurrency = true;
            this.lblMSXMHJ.Location = new System.Drawing.Point(369, 82);
            this.lblMSXMHJ.Name = "lblMSXMHJ";
            this.lblMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMSXMHJ.Size = new System.Drawing.Size(100, 12);
            this.lblMSXMHJ.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.IsCurrency = true;
            this.label22.Location = new System.Drawing.Point(15, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "准予扣除捐赠额：";
            // 
            // lblFYKCBZ
            // 
            this.lblFYKCBZ.IsCurrency = true;
            this.lblFYKCBZ.Location = new System.Drawing.Point(373, 111);
            this.lblFYKCBZ.Name = "lblFYKCBZ";
            this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFYKCBZ.Size = new System.Drawing.Size(97, 12);
            this.lblFYKCBZ.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(274, 111);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "费用扣除标准：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(278, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "免税项目合计：";
            // 
            // txtQTMSSD
            // 
            this.txtQTMSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQTMSSD.Location = new System.Drawing.Point(368, 48);
            this.txtQTMSSD.Name = "txtQTMSSD";
            this.txtQTMSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtQTMSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQTMSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtQTMSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(326, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "其他：";
            // 
            // txtZFGJJ
            // 
            this.txtZFGJJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZFGJJ.Location = new System.Drawing.Point(115, 48);
            this.txtZFGJJ.Name = "txtZFGJJ";
            this.txtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtZFGJJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZFGJJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtZFGJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new System.Drawing.Point(37, 52);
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
            this.txtCCYZ.Location = new System.Drawing.Point(609, 48);
            this.txtCCYZ.Name = "txtCCYZ";
            this.txtCCYZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCCYZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtCCYZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtCCYZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtSYBXJ
            // 
            this.txtSYBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSYBXJ.Location = new System.Drawing.Point(609, 23);
            this.txtSYBXJ.Name = "txtSYBXJ";
            this.txtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtSYBXJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSYBXJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtSYBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(530, 53);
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
            this.label10.Location = new System.Drawing.Point(530, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "失业保险金：";
            // 
            // txtYiLiao
            // 
            this.txtYiLiao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYiLiao.Location = new System.Drawing.Point(368, 23);
            this.txtYiLiao.Name = "txtYiLiao";
            this.txtYiLiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYiLiao.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYiLiao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtYiLiao.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(266, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "基本医疗保险金：";
            // 
            // txtQTBZSSD
            // 
            this.txtQTBZSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQTBZSSD.Location = new System.Drawing.Point(118, 107);
            this.txtQTBZSSD.Name = "txtQTBZSSD";
            this.txtQTBZSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtQTBZSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQTBZSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQTBZSSD.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtQTBZSSD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQTBZSSD.Properties.Mask.EditMask = "n";
            this.txtQTBZSSD.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtQTBZSSD.Size = new System.Drawing.Size(100, 21);
            this.txtQTBZSSD.TabIndex = 9;
            this.txtQTBZSSD.EditValueChanged += new System.EventHandler(this.txtQTBZSSD_EditValueChanged);
            this.txtQTBZSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(49, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 31;
            this.label29.Text = "免税所得：";
            // 
            // txtJBYLBXJ
            // 
            this.txtJBYLBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJBYLBXJ.Location = new System.Drawing.Point(115, 23);
            this.txtJBYLBXJ.Name = "txtJBYLBXJ";
            this.txtJBYLBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtJBYLBXJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJBYLBXJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.txtJBYLBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(13, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "基本养老保险金：";
            // 
            // bEdtJZE
            // 
            this.bEdtJZE.Location = new System.Drawing.Point(0, 0);
            this.bEdtJZE.Name = "bEdtJZE";
            this.bEdtJZE.Size = new System.Drawing.Size(75, 21);
            this.bEdtJZE.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.numberFormatLabel2);
            this.groupBox3.Controls.Add(this.txtCZYKE);
            this.groupBox3.Controls.Add(this.txtJMSE);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(12, 317);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 100);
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
            this.txtYJSE.Location = new System.Drawing.Point(384, 39);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtYJSE.Size = new System.Drawing.Size(85, 21);
            this.txtYJSE.TabIndex = 70;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(303, 43);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel2.TabIndex = 71;
            this.numberFormatLabel2.Text = "已缴税额：";
            // 
            // txtCZYKE
            // 
            this.txtCZYKE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCZYKE.Location = new System.Drawing.Point(609, 40);
            this.txtCZYKE.Name = "txtCZYKE";
            this.txtCZYKE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCZYKE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtCZYKE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCZYKE.Properties.Mask.EditMask = "n";
            this.txtCZYKE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtCZYKE.Size = new System.Drawing.Size(100, 21);
            this.txtCZYKE.TabIndex = 0;
            this.txtCZYKE.EditValueChanged += new System.EventHandler(this.txtCZYKE_EditValueChanged);
            this.txtCZYKE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtJMSE
            // 
            this.txtJMSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJMSE.Location = new System.Drawing.Point(117, 67);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtJMSE.Properties.Mask.EditMask = "n";
            this.txtJMSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtJMSE.Size = new System.Drawing.Size(100, 21);
            this.txtJMSE.TabIndex = 1;
            this.txtJMSE.EditValueChanged += new System.EventHandler(this.txtJMSE_EditValueChanged);
            this.txtJMSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.IsCurrency = true;
            this.label7.Location = new System.Drawing.Point(542, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 69;
            this.label7.Text = "已扣税额：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.IsCurrency = true;
            this.label34.Location = new System.Drawing.Point(50, 71);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 69;
            this.label34.Text = "减免税额：";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(115, 41);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(102, 12);
            this.lblYNSE.TabIndex = 68;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(49, 41);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(609, 19);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(96, 12);
            this.lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(530, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(368, 19);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(104, 12);
            this.lblSL.TabIndex = 64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(326, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率：";
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(115, 19);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDE.TabIndex = 62;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(25, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(129, 428);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(98, 12);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(37, 428);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(333, 423);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(436, 423);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(642, 423);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 8;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(539, 423);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 5;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // lblYNSSDCE
            // 
            this.lblYNSSDCE.IsCurrency = true;
            this.lblYNSSDCE.Location = new System.Drawing.Point(127, 465);
            this.lblYNSSDCE.Name = "lblYNSSDCE";
            this.lblYNSSDCE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDCE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDCE.TabIndex = 74;
            // 
            // numberFormatLabel4
            // 
            this.numberFormatLabel4.AutoSize = true;
            this.numberFormatLabel4.IsCurrency = true;
            this.numberFormatLabel4.Location = new System.Drawing.Point(37, 465);
            this.numberFormatLabel4.Name = "numberFormatLabel4";
            this.numberFormatLabel4.Size = new System.Drawing.Size(101, 12);
            this.numberFormatLabel4.TabIndex = 73;
            this.numberFormatLabel4.Text = "应纳税所得差额：";
            // 
            // lblJMYYLX
            // 
            this.lblJMYYLX.IsCurrency = false;
            this.lblJMYYLX.Location = new System.Drawing.Point(286, 465);
            this.lblJMYYLX.Name = "lblJMYYLX";
            this.lblJMYYLX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblJMYYLX.Size = new System.Drawing.Size(100, 12);
            this.lblJMYYLX.TabIndex = 75;
            // 
            // frmPZCGZMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 455);
            this.Controls.Add(this.lblJMYYLX);
            this.Controls.Add(this.lblYNSSDCE);
            this.Controls.Add(this.numberFormatLabel4);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblSJYNSE);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPZCGZMX";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "正常工资收入明细";
            this.Load += new System.EventHandler(this.frmPZCGZMX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPZCGZMX_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPZCGZMX_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSjjze.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYKE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label4;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label5;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label6;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label2;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit txtSYBXJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label10;
        private DevExpress.XtraEditors.SpinEdit txtYiLiao;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label9;
        private DevExpress.XtraEditors.SpinEdit txtJBYLBXJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label11;
        private DevExpress.XtraEditors.SpinEdit txtQTMSSD;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label12;
        private DevExpress.XtraEditors.SpinEdit txtZFGJJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label13;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblIDCode;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblIDType;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblWorkCode;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblName;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblFYKCBZ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label20;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label22;
        private DevExpress.XtraEditors.ButtonEdit bEdtJZE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblMSXMHJ;
        private System.Windows.Forms.GroupBox groupBox3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSJYNSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label32;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label34;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label36;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSSKCS;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label30;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label28;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSSDE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label26;
        private DevExpress.XtraEditors.SpinEdit txtZYKCJZE;
        private DevExpress.XtraEditors.SpinEdit txtJMSE;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private DevExpress.XtraEditors.SpinEdit txtQTBZSSD;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label29;
        private DevExpress.XtraEditors.SpinEdit txtCZYKE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SpinEdit txtSjjze;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel1;
        private DevExpress.XtraEditors.SpinEdit txtGZBNYF;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label14;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel2;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSSDCE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel4;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblJMYYLX;
        private DevExpress.XtraEditors.SpinEdit txtCCYZ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel3;
    }
}
