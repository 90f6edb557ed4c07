namespace PeldaLin.IEDP.PTDeclaration
{
    partial class frmPBFGZSRMX
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSJJZEHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblZMSXMHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtDYMSXMHJ = new DevExpress.XtraEditors.SpinEdit();
            this.label18 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtDYBZSSD = new DevExpress.XtraEditors.SpinEdit();
            this.txtDYSJJZE = new DevExpress.XtraEditors.SpinEdit();
            this.txtZYKCJZE = new DevExpress.XtraEditors.SpinEdit();
            this.lblBZSSDHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label33 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label19 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblMSXMHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label22 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label24 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblFYKCBZ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label20 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtQTMSSD = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
            this.label13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtCCYZ = new DevExpress.XtraEditors.SpinEdit();
            this.txtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYiLiao = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtSJJZE = new DevExpress.XtraEditors.SpinEdit();
            this.txtQTBZSSD = new DevExpress.XtraEditors.SpinEdit();
            this.label31 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label35 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label29 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtJBYLBXJ = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.bEdtJZE = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblBFYF = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYFGZYYBFGZHJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtSSYFBFE = new DevExpress.XtraEditors.SpinEdit();
            this.txtGZBNYF = new DevExpress.XtraEditors.SpinEdit();
            this.label16 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label15 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label14 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYMSXMHJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYBZSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYSJJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYKE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSYFBFE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).BeginInit();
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
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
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
            this.lblIDType.Location = new System.Drawing.Point(344, 14);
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
            this.lblName.IsCurrency = true;
            this.lblName.Location = new System.Drawing.Point(115, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(609, 32);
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
            this.dteStart.Location = new System.Drawing.Point(344, 32);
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
            this.label4.Location = new System.Drawing.Point(519, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(252, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(73, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(519, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(252, 15);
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
            this.groupBox2.Controls.Add(this.lblSJJZEHJ);
            this.groupBox2.Controls.Add(this.lblZMSXMHJ);
            this.groupBox2.Controls.Add(this.numberFormatLabel2);
            this.groupBox2.Controls.Add(this.txtDYMSXMHJ);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.txtDYBZSSD);
            this.groupBox2.Controls.Add(this.txtDYSJJZE);
            this.groupBox2.Controls.Add(this.txtZYKCJZE);
            this.groupBox2.Controls.Add(this.lblBZSSDHJ);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lblMSXMHJ);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.lblFYKCBZ);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtQTMSSD);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtZFGJJ);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtCCYZ);
            this.groupBox2.Controls.Add(this.txtSYBXJ);
            this.groupBox2.Controls.Add(this.numberFormatLabel4);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtYiLiao);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtSJJZE);
            this.groupBox2.Controls.Add(this.txtQTBZSSD);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtJBYLBXJ);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(12, 155);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(728, 218);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "减免项目";
            // 
            // lblSJJZEHJ
            // 
            this.lblSJJZEHJ.IsCurrency = true;
            this.lblSJJZEHJ.Location = new System.Drawing.Point(609, 161);
            this.lblSJJZEHJ.Name = "lblSJJZEHJ";
            this.lblSJJZEHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJJZEHJ.Size = new System.Drawing.Size(100, 12);
            this.lblSJJZEHJ.TabIndex = 59;
            // 
            // lblZMSXMHJ
            // 
            this.lblZMSXMHJ.IsCurrency = true;
            this.lblZMSXMHJ.Location = new System.Drawing.Point(609, 72);
            this.lblZMSXMHJ.Name = "lblZMSXMHJ";
            this.lblZMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblZMSXMHJ.Size = new System.Drawing.Size(100, 12);
            this.lblZMSXMHJ.TabIndex = 58;
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(506, 72);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(101, 12);
            this.numberFormatLabel2.TabIndex = 57;
            this.numberFormatLabel2.Text = "总免税项目合计：";
            // 
            // txtDYMSXMHJ
            // 
            this.txtDYMSXMHJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDYMSXMHJ.Enabled = false;
            this.txtDYMSXMHJ.Location = new System.Drawing.Point(368, 68);
            this.txtDYMSXMHJ.Name = "txtDYMSXMHJ";
            this.txtDYMSXMHJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtDYMSXMHJ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDYMSXMHJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDYMSXMHJ.Properties.Mask.EditMask = "n";
            this.txtDYMSXMHJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtDYMSXMHJ.Size = new System.Drawing.Size(100, 21);
            this.txtDYMSXMHJ.TabIndex = 56;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.IsCurrency = true;
            this.label18.Location = new System.Drawing.Point(254, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 12);
            this.label18.TabIndex = 55;
            this.label18.Text = "当月免税项目合计：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(20, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(680, 1);
            this.panel2.TabIndex = 52;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(20, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 1);
            this.panel1.TabIndex = 51;
            // 
            // txtDYBZSSD
            // 
            this.txtDYBZSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDYBZSSD.Enabled = false;
            this.txtDYBZSSD.Location = new System.Drawing.Point(115, 103);
            this.txtDYBZSSD.Name = "txtDYBZSSD";
            this.txtDYBZSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtDYBZSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDYBZSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDYBZSSD.Properties.Mask.EditMask = "n";
            this.txtDYBZSSD.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtDYBZSSD.Size = new System.Drawing.Size(100, 21);
            this.txtDYBZSSD.TabIndex = 53;
            this.txtDYBZSSD.EditValueChanged += new System.EventHandler(this.txtSYBX_EditValueChanged);
            this.txtDYBZSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtDYSJJZE
            // 
            this.txtDYSJJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDYSJJZE.Enabled = false;
            this.txtDYSJJZE.Location = new System.Drawing.Point(115, 157);
            this.txtDYSJJZE.Name = "txtDYSJJZE";
            this.txtDYSJJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtDYSJJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtDYSJJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtDYSJJZE.Properties.Mask.EditMask = "n";
            this.txtDYSJJZE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtDYSJJZE.Size = new System.Drawing.Size(100, 21);
            this.txtDYSJJZE.TabIndex = 54;
            this.txtDYSJJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtZYKCJZE
            // 
            this.txtZYKCJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZYKCJZE.Enabled = false;
            this.txtZYKCJZE.Location = new System.Drawing.Point(609, 183);
            this.txtZYKCJZE.Name = "txtZYKCJZE";
            this.txtZYKCJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtZYKCJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtZYKCJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txtZYKCJZE.EditValueChanged += new System.EventHandler(this.txtZYKCJZE_EditValueChanged);
            this.txtZYKCJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // lblBZSSDHJ
            // 
            this.lblBZSSDHJ.IsCurrency = true;
            this.lblBZSSDHJ.Location = new System.Drawing.Point(609, 109);
            this.lblBZSSDHJ.Name = "lblBZSSDHJ";
            this.lblBZSSDHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBZSSDHJ.Size = new System.Drawing.Size(100, 12);
            this.lblBZSSDHJ.TabIndex = 50;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.IsCurrency = true;
            this.label33.Location = new System.Drawing.Point(507, 161);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(101, 12);
            this.label33.TabIndex = 31;
            this.label33.Text = "实际捐赠额合计：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.IsCurrency = true;
            this.label19.Location = new System.Drawing.Point(25, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 48;
            this.label19.Text = "当月免税所得：";
            // 
            // lblMSXMHJ
            // 
            this.lblMSXMHJ.IsCurrency = true;
            this.lblMSXMHJ.Location = new System.Drawing.Point(116, 72);
            this.lblMSXMHJ.Name = "lblMSXMHJ";
            this.lblMSXMHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMSXMHJ.Size = new System.Drawing.Size(100, 12);
            this.lblMSXMHJ.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.IsCurrency = true;
            this.label22.Location = new System.Drawing.Point(507, 187);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "准予扣除捐赠额：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.IsCurrency = true;
            this.label24.Location = new System.Drawing.Point(13, 161);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 12);
            this.label24.TabIndex = 48;
            this.label24.Text = "当月实际捐赠额：";
            // 
            // lblFYKCBZ
            // 
            this.lblFYKCBZ.IsCurrency = true;
            this.lblFYKCBZ.Location = new System.Drawing.Point(367, 192);
            this.lblFYKCBZ.Name = "lblFYKCBZ";
            this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFYKCBZ.Size = new System.Drawing.Size(97, 12);
            this.lblFYKCBZ.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.IsCurrency = true;
            this.label20.Location = new System.Drawing.Point(278, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "费用扣除标准：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(26, 72);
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
            this.txtQTMSSD.Location = new System.Drawing.Point(367, 40);
            this.txtQTMSSD.Name = "txtQTMSSD";
            this.txtQTMSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtQTMSSD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(326, 44);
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
            this.txtZFGJJ.Location = new System.Drawing.Point(115, 40);
            this.txtZFGJJ.Name = "txtZFGJJ";
            this.txtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtZFGJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.IsCurrency = true;
            this.label13.Location = new System.Drawing.Point(37, 44);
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
            this.txtCCYZ.Location = new System.Drawing.Point(609, 39);
            this.txtCCYZ.Name = "txtCCYZ";
            this.txtCCYZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtCCYZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtSYBXJ
            // 
            this.txtSYBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSYBXJ.Location = new System.Drawing.Point(609, 15);
            this.txtSYBXJ.Name = "txtSYBXJ";
            this.txtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtSYBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // numberFormatLabel4
            // 
            this.numberFormatLabel4.AutoSize = true;
            this.numberFormatLabel4.IsCurrency = true;
            this.numberFormatLabel4.Location = new System.Drawing.Point(532, 44);
            this.numberFormatLabel4.Name = "numberFormatLabel4";
            this.numberFormatLabel4.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel4.TabIndex = 35;
            this.numberFormatLabel4.Text = "财产原值：";
            this.numberFormatLabel4.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(531, 19);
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
            this.txtYiLiao.Location = new System.Drawing.Point(367, 15);
            this.txtYiLiao.Name = "txtYiLiao";
            this.txtYiLiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtYiLiao.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(266, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "基本医疗保险金：";
            // 
            // txtSJJZE
            // 
            this.txtSJJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSJJZE.Location = new System.Drawing.Point(367, 157);
            this.txtSJJZE.Name = "txtSJJZE";
            this.txtSJJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtSJJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSJJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSJJZE.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtSJJZE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSJJZE.Properties.Mask.EditMask = "n";
            this.txtSJJZE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtSJJZE.Size = new System.Drawing.Size(100, 21);
            this.txtSJJZE.TabIndex = 10;
            this.txtSJJZE.EditValueChanged += new System.EventHandler(this.txtSJJZE_EditValueChanged);
            this.txtSJJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtQTBZSSD
            // 
            this.txtQTBZSSD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQTBZSSD.Location = new System.Drawing.Point(367, 104);
            this.txtQTBZSSD.Name = "txtQTBZSSD";
            this.txtQTBZSSD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtQTBZSSD.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtQTBZSSD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.IsCurrency = true;
            this.label31.Location = new System.Drawing.Point(518, 108);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 12);
            this.label31.TabIndex = 31;
            this.label31.Text = "免税所得合计：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.IsCurrency = true;
            this.label35.Location = new System.Drawing.Point(290, 161);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 31;
            this.label35.Text = "实际捐赠额：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.IsCurrency = true;
            this.label29.Location = new System.Drawing.Point(278, 108);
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
            this.txtJBYLBXJ.Location = new System.Drawing.Point(115, 15);
            this.txtJBYLBXJ.Name = "txtJBYLBXJ";
            this.txtJBYLBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.txtJBYLBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.IsCurrency = true;
            this.label8.Location = new System.Drawing.Point(13, 19);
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
            this.groupBox3.Controls.Add(this.numberFormatLabel1);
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
            this.groupBox3.Location = new System.Drawing.Point(12, 379);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 95);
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
            this.txtYJSE.Enabled = false;
            this.txtYJSE.Location = new System.Drawing.Point(367, 40);
            this.txtYJSE.Name = "txtYJSE";
            this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYJSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYJSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYJSE.Properties.Mask.EditMask = "n";
            this.txtYJSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 70;
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(302, 44);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel1.TabIndex = 71;
            this.numberFormatLabel1.Text = "已缴税额：";
            // 
            // txtCZYKE
            // 
            this.txtCZYKE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCZYKE.Location = new System.Drawing.Point(609, 41);
            this.txtCZYKE.Name = "txtCZYKE";
            this.txtCZYKE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtCZYKE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtCZYKE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.txtJMSE.Location = new System.Drawing.Point(368, 67);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
            this.label7.Location = new System.Drawing.Point(544, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 69;
            this.label7.Text = "已扣税额：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.IsCurrency = true;
            this.label34.Location = new System.Drawing.Point(302, 71);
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
            this.label30.Location = new System.Drawing.Point(531, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(367, 19);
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
            this.lblSJYNSE.Location = new System.Drawing.Point(129, 499);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(98, 12);
            this.lblSJYNSE.TabIndex = 72;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(37, 500);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "实际应纳税额：";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(333, 494);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 6;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(436, 494);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 7;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(642, 494);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 8;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(539, 494);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 5;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblBFYF);
            this.groupBox4.Controls.Add(this.numberFormatLabel3);
            this.groupBox4.Controls.Add(this.lblYFGZYYBFGZHJ);
            this.groupBox4.Controls.Add(this.txtSSYFBFE);
            this.groupBox4.Controls.Add(this.txtGZBNYF);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(12, 71);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(728, 78);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "工资收入";
            // 
            // lblBFYF
            // 
            this.lblBFYF.AutoSize = true;
            this.lblBFYF.IsCurrency = true;
            this.lblBFYF.Location = new System.Drawing.Point(234, 20);
            this.lblBFYF.Name = "lblBFYF";
            this.lblBFYF.Size = new System.Drawing.Size(65, 12);
            this.lblBFYF.TabIndex = 53;
            this.lblBFYF.Text = "补发月份：";
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(163, 20);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel3.TabIndex = 52;
            this.numberFormatLabel3.Text = "补发月份：";
            // 
            // lblYFGZYYBFGZHJ
            // 
            this.lblYFGZYYBFGZHJ.IsCurrency = true;
            this.lblYFGZYYBFGZHJ.Location = new System.Drawing.Point(470, 51);
            this.lblYFGZYYBFGZHJ.Name = "lblYFGZYYBFGZHJ";
            this.lblYFGZYYBFGZHJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYFGZYYBFGZHJ.Size = new System.Drawing.Size(100, 12);
            this.lblYFGZYYBFGZHJ.TabIndex = 51;
            // 
            // txtSSYFBFE
            // 
            this.txtSSYFBFE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSSYFBFE.Location = new System.Drawing.Point(228, 46);
            this.txtSSYFBFE.Name = "txtSSYFBFE";
            this.txtSSYFBFE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtSSYFBFE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtSSYFBFE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtSSYFBFE.Properties.Mask.EditMask = "n";
            this.txtSSYFBFE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtSSYFBFE.Size = new System.Drawing.Size(77, 21);
            this.txtSSYFBFE.TabIndex = 50;
            this.txtSSYFBFE.EditValueChanged += new System.EventHandler(this.txtSSYFBFE_EditValueChanged);
            this.txtSSYFBFE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtGZBNYF_Spin);
            // 
            // txtGZBNYF
            // 
            this.txtGZBNYF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGZBNYF.Enabled = false;
            this.txtGZBNYF.Location = new System.Drawing.Point(468, 15);
            this.txtGZBNYF.Name = "txtGZBNYF";
            this.txtGZBNYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtGZBNYF.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtGZBNYF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtGZBNYF.Properties.Mask.EditMask = "n";
            this.txtGZBNYF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtGZBNYF.Size = new System.Drawing.Size(100, 21);
            this.txtGZBNYF.TabIndex = 49;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.IsCurrency = true;
            this.label16.Location = new System.Drawing.Point(308, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(161, 12);
            this.label16.TabIndex = 48;
            this.label16.Text = "应发工资与月补发工资合计：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.IsCurrency = true;
            this.label15.Location = new System.Drawing.Point(127, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "所属月份补发额：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.IsCurrency = true;
            this.label14.Location = new System.Drawing.Point(356, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "补发月份应发工资：";
            // 
            // frmPBFGZSRMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 531);
            this.Controls.Add(this.groupBox4);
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
            this.Name = "frmPBFGZSRMX";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "补发欠发工资薪金收入明细表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPBFGZSRMX_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPZCGZMX_KeyUp);
            this.Load += new System.EventHandler(this.frmPZCGZMX_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYMSXMHJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYBZSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDYSJJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTMSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYiLiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTBZSSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bEdtJZE.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYKE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSYFBFE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZBNYF.Properties)).EndInit();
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
        private System.Windows.Forms.GroupBox groupBox4;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label14;
        private DevExpress.XtraEditors.SpinEdit txtGZBNYF;
        private DevExpress.XtraEditors.SpinEdit txtSSYFBFE;
        private DevExpress.XtraEditors.SpinEdit txtDYSJJZE;
        private DevExpress.XtraEditors.SpinEdit txtDYBZSSD;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label16;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label15;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label24;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label19;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblBZSSDHJ;
        private DevExpress.XtraEditors.SpinEdit txtQTBZSSD;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label31;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label29;
        private DevExpress.XtraEditors.SpinEdit txtSJJZE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label35;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label33;
        private DevExpress.XtraEditors.SpinEdit txtCZYKE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SpinEdit txtDYMSXMHJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label18;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblZMSXMHJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel2;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYFGZYYBFGZHJ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSJJZEHJ;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel3;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblBFYF;
        private DevExpress.XtraEditors.SpinEdit txtCCYZ;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel4;
    }
}
