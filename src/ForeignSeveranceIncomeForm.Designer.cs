namespace PeldaLin.IEDP.PTDeclaration
{
    partial class ForeignSeveranceIncomeForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.bnCancel = new System.Windows.Forms.Button();
			this.bnOK = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
			this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
			this.label38 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label35 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtJMSE = new DevExpress.XtraEditors.SpinEdit();
			this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label32 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label34 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
			this.txtQTFY = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel15 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.numberFormatLabel4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtJBYLBXJ = new DevExpress.XtraEditors.SpinEdit();
			this.txtZNJYJF = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel14 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtJBYLJJ = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.numberFormatLabel13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtYYPXF = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtTQF = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtCCBT = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtBQF = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
			this.txtXYF = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel16 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.numberFormatLabel7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtHSBT = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtZFBT = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtMSXMHJ = new DevExpress.XtraEditors.SpinEdit();
			this.txtSJJZE = new DevExpress.XtraEditors.SpinEdit();
			this.label33 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtZYKCJZE = new DevExpress.XtraEditors.SpinEdit();
			this.label22 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.lblFYKCBZ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label20 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbSYGS = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblGJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label15 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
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
			this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtJCHTBCSRE = new DevExpress.XtraEditors.SpinEdit();
			this.txtSJGZNX = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtDYJNGZTS = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.numberFormatLabel12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtMZE = new DevExpress.XtraEditors.SpinEdit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQTFY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZNJYJF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYYPXF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTQF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCCBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBQF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXYF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHSBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZFBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMSXMHJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSYGS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJCHTBCSRE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJGZNX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDYJNGZTS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMZE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJBYLJJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnPrevious
			// 
			this.btnPrevious.Location = new System.Drawing.Point(329, 496);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(80, 25);
			this.btnPrevious.TabIndex = 5;
			this.btnPrevious.Text = "上一条(&P)";
			this.btnPrevious.UseVisualStyleBackColor = true;
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(432, 496);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(80, 25);
			this.btnNext.TabIndex = 6;
			this.btnNext.Text = "下一条(&N)";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// bnCancel
			// 
			this.bnCancel.Location = new System.Drawing.Point(638, 495);
			this.bnCancel.Name = "bnCancel";
			this.bnCancel.Size = new System.Drawing.Size(80, 25);
			this.bnCancel.TabIndex = 7;
			this.bnCancel.Text = "退出(&X)";
			this.bnCancel.UseVisualStyleBackColor = true;
			this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
			// 
			// bnOK
			// 
			this.bnOK.Location = new System.Drawing.Point(535, 496);
			this.bnOK.Name = "bnOK";
			this.bnOK.Size = new System.Drawing.Size(80, 25);
			this.bnOK.TabIndex = 4;
			this.bnOK.Text = "保存(&S)";
			this.bnOK.UseVisualStyleBackColor = true;
			this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtYKSE);
			this.groupBox3.Controls.Add(this.txtYJSE);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.label35);
			this.groupBox3.Controls.Add(this.txtJMSE);
			this.groupBox3.Controls.Add(this.lblSJYNSE);
			this.groupBox3.Controls.Add(this.label32);
			this.groupBox3.Controls.Add(this.label34);
			this.groupBox3.Controls.Add(this.lblYNSE);
			this.groupBox3.Controls.Add(this.label36);
			this.groupBox3.Controls.Add(this.lblSSKCS);
			this.groupBox3.Controls.Add(this.label30);
			this.groupBox3.Controls.Add(this.lblSL);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.lblYNSSDE);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Location = new System.Drawing.Point(12, 368);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(728, 111);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "应税信息";
			// 
			// txtYKSE
			// 
			this.txtYKSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtYKSE.Location = new System.Drawing.Point(358, 69);
			this.txtYKSE.Name = "txtYKSE";
			this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtYKSE.TabIndex = 74;
			this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
			this.txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
			// 
			// txtYJSE
			// 
			this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtYJSE.Location = new System.Drawing.Point(115, 68);
			this.txtYJSE.Name = "txtYJSE";
			this.txtYJSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtYJSE.TabIndex = 73;
			this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
			this.txtYJSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.IsCurrency = true;
			this.label38.Location = new System.Drawing.Point(292, 74);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(65, 12);
			this.label38.TabIndex = 76;
			this.label38.Text = "已扣税额：";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.IsCurrency = true;
			this.label35.Location = new System.Drawing.Point(50, 73);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 12);
			this.label35.TabIndex = 75;
			this.label35.Text = "已缴税额：";
			// 
			// txtJMSE
			// 
			this.txtJMSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtJMSE.Location = new System.Drawing.Point(358, 44);
			this.txtJMSE.Name = "txtJMSE";
			this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtJMSE.Properties.Mask.EditMask = "n";
			this.txtJMSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtJMSE.Size = new System.Drawing.Size(100, 21);
			this.txtJMSE.TabIndex = 0;
			this.txtJMSE.EditValueChanged += new System.EventHandler(this.txtJMSE_EditValueChanged);
			this.txtJMSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
			// 
			// lblSJYNSE
			// 
			this.lblSJYNSE.IsCurrency = true;
			this.lblSJYNSE.Location = new System.Drawing.Point(611, 75);
			this.lblSJYNSE.Name = "lblSJYNSE";
			this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSJYNSE.Size = new System.Drawing.Size(100, 15);
			this.lblSJYNSE.TabIndex = 72;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.IsCurrency = true;
			this.label32.Location = new System.Drawing.Point(520, 76);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(89, 12);
			this.label32.TabIndex = 71;
			this.label32.Text = "实际应纳税额：";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.IsCurrency = true;
			this.label34.Location = new System.Drawing.Point(291, 48);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(65, 12);
			this.label34.TabIndex = 69;
			this.label34.Text = "减免税额：";
			// 
			// lblYNSE
			// 
			this.lblYNSE.IsCurrency = true;
			this.lblYNSE.Location = new System.Drawing.Point(115, 47);
			this.lblYNSE.Name = "lblYNSE";
			this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblYNSE.Size = new System.Drawing.Size(100, 15);
			this.lblYNSE.TabIndex = 68;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.IsCurrency = true;
			this.label36.Location = new System.Drawing.Point(50, 48);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(65, 12);
			this.label36.TabIndex = 67;
			this.label36.Text = "应纳税额：";
			// 
			// lblSSKCS
			// 
			this.lblSSKCS.IsCurrency = true;
			this.lblSSKCS.Location = new System.Drawing.Point(609, 21);
			this.lblSSKCS.Name = "lblSSKCS";
			this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSSKCS.Size = new System.Drawing.Size(100, 15);
			this.lblSSKCS.TabIndex = 66;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.IsCurrency = true;
			this.label30.Location = new System.Drawing.Point(530, 22);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(77, 12);
			this.label30.TabIndex = 65;
			this.label30.Text = "速算扣除数：";
			// 
			// lblSL
			// 
			this.lblSL.IsCurrency = true;
			this.lblSL.Location = new System.Drawing.Point(358, 21);
			this.lblSL.Name = "lblSL";
			this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSL.Size = new System.Drawing.Size(100, 15);
			this.lblSL.TabIndex = 64;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.IsCurrency = true;
			this.label28.Location = new System.Drawing.Point(315, 22);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(41, 12);
			this.label28.TabIndex = 63;
			this.label28.Text = "税率：";
			// 
			// lblYNSSDE
			// 
			this.lblYNSSDE.IsCurrency = true;
			this.lblYNSSDE.Location = new System.Drawing.Point(115, 21);
			this.lblYNSSDE.Name = "lblYNSSDE";
			this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblYNSSDE.Size = new System.Drawing.Size(100, 15);
			this.lblYNSSDE.TabIndex = 62;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.IsCurrency = true;
			this.label26.Location = new System.Drawing.Point(26, 22);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(89, 12);
			this.label26.TabIndex = 61;
			this.label26.Text = "应纳税所得额：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtSYBXJ);
			this.groupBox2.Controls.Add(this.txtQTFY);
			this.groupBox2.Controls.Add(this.numberFormatLabel15);
			this.groupBox2.Controls.Add(this.numberFormatLabel4);
			this.groupBox2.Controls.Add(this.txtJBYLBXJ);
			this.groupBox2.Controls.Add(this.txtZNJYJF);
			this.groupBox2.Controls.Add(this.numberFormatLabel14);
			this.groupBox2.Controls.Add(this.txtJBYLJJ);
			this.groupBox2.Controls.Add(this.numberFormatLabel5);
			this.groupBox2.Controls.Add(this.numberFormatLabel13);
			this.groupBox2.Controls.Add(this.txtYYPXF);
			this.groupBox2.Controls.Add(this.numberFormatLabel11);
			this.groupBox2.Controls.Add(this.txtTQF);
			this.groupBox2.Controls.Add(this.numberFormatLabel8);
			this.groupBox2.Controls.Add(this.txtCCBT);
			this.groupBox2.Controls.Add(this.numberFormatLabel9);
			this.groupBox2.Controls.Add(this.txtBQF);
			this.groupBox2.Controls.Add(this.numberFormatLabel10);
			this.groupBox2.Controls.Add(this.txtZFGJJ);
			this.groupBox2.Controls.Add(this.txtXYF);
			this.groupBox2.Controls.Add(this.numberFormatLabel16);
			this.groupBox2.Controls.Add(this.numberFormatLabel7);
			this.groupBox2.Controls.Add(this.txtHSBT);
			this.groupBox2.Controls.Add(this.numberFormatLabel6);
			this.groupBox2.Controls.Add(this.txtZFBT);
			this.groupBox2.Controls.Add(this.numberFormatLabel3);
			this.groupBox2.Controls.Add(this.txtMSXMHJ);
			this.groupBox2.Controls.Add(this.txtSJJZE);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.txtZYKCJZE);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.lblFYKCBZ);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Location = new System.Drawing.Point(12, 171);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(728, 187);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "减免项目";
			// 
			// txtSYBXJ
			// 
			this.txtSYBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSYBXJ.Location = new System.Drawing.Point(574, 16);
			this.txtSYBXJ.Name = "txtSYBXJ";
			this.txtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtSYBXJ.TabIndex = 78;
			this.txtSYBXJ.EditValueChanged += new System.EventHandler(this.txtSYBXJ_EditValueChanged);
			// 
			// txtQTFY
			// 
			this.txtQTFY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtQTFY.Location = new System.Drawing.Point(113, 129);
			this.txtQTFY.Name = "txtQTFY";
			this.txtQTFY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtQTFY.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtQTFY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtQTFY.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtQTFY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtQTFY.Properties.Mask.EditMask = "n";
			this.txtQTFY.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtQTFY.Size = new System.Drawing.Size(100, 21);
			this.txtQTFY.TabIndex = 78;
			this.txtQTFY.EditValueChanged += new System.EventHandler(this.txtQTFY_EditValueChanged);
			// 
			// numberFormatLabel15
			// 
			this.numberFormatLabel15.AutoSize = true;
			this.numberFormatLabel15.IsCurrency = true;
			this.numberFormatLabel15.Location = new System.Drawing.Point(496, 22);
			this.numberFormatLabel15.Name = "numberFormatLabel15";
			this.numberFormatLabel15.Size = new System.Drawing.Size(77, 12);
			this.numberFormatLabel15.TabIndex = 77;
			this.numberFormatLabel15.Text = "失业保险金：";
			// 
			// numberFormatLabel4
			// 
			this.numberFormatLabel4.AutoSize = true;
			this.numberFormatLabel4.IsCurrency = true;
			this.numberFormatLabel4.Location = new System.Drawing.Point(50, 136);
			this.numberFormatLabel4.Name = "numberFormatLabel4";
			this.numberFormatLabel4.Size = new System.Drawing.Size(65, 12);
			this.numberFormatLabel4.TabIndex = 77;
			this.numberFormatLabel4.Text = "其他费用：";
			// 
			// txtJBYLBXJ
			// 
			this.txtJBYLBXJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtJBYLBXJ.Location = new System.Drawing.Point(337, 16);
			this.txtJBYLBXJ.Name = "txtJBYLBXJ";
			this.txtJBYLBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtJBYLBXJ.TabIndex = 76;
			this.txtJBYLBXJ.EditValueChanged += new System.EventHandler(this.txtJBYLBXJ_EditValueChanged);
			// 
			// txtZNJYJF
			// 
			this.txtZNJYJF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtZNJYJF.Location = new System.Drawing.Point(336, 97);
			this.txtZNJYJF.Name = "txtZNJYJF";
			this.txtZNJYJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtZNJYJF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtZNJYJF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtZNJYJF.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtZNJYJF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtZNJYJF.Properties.Mask.EditMask = "n";
			this.txtZNJYJF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtZNJYJF.Size = new System.Drawing.Size(101, 21);
			this.txtZNJYJF.TabIndex = 76;
			this.txtZNJYJF.EditValueChanged += new System.EventHandler(this.txtZNJYJF_EditValueChanged);
			// 
			// numberFormatLabel14
			// 
			this.numberFormatLabel14.AutoSize = true;
			this.numberFormatLabel14.IsCurrency = true;
			this.numberFormatLabel14.Location = new System.Drawing.Point(237, 22);
			this.numberFormatLabel14.Name = "numberFormatLabel14";
			this.numberFormatLabel14.Size = new System.Drawing.Size(101, 12);
			this.numberFormatLabel14.TabIndex = 75;
			this.numberFormatLabel14.Text = "基本医疗保险金：";
			// 
			// txtJBYLJJ
			// 
			this.txtJBYLJJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtJBYLJJ.Location = new System.Drawing.Point(113, 16);
			this.txtJBYLJJ.Name = "txtJBYLJJ";
			this.txtJBYLJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtJBYLJJ.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtJBYLJJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtJBYLJJ.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtJBYLJJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtJBYLJJ.Properties.Mask.EditMask = "n";
			this.txtJBYLJJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtJBYLJJ.Size = new System.Drawing.Size(100, 21);
			this.txtJBYLJJ.TabIndex = 74;
			this.txtJBYLJJ.EditValueChanged += new System.EventHandler(this.txtJBYLJJ_EditValueChanged);
			// 
			// numberFormatLabel5
			// 
			this.numberFormatLabel5.AutoSize = true;
			this.numberFormatLabel5.IsCurrency = true;
			this.numberFormatLabel5.Location = new System.Drawing.Point(249, 102);
			this.numberFormatLabel5.Name = "numberFormatLabel5";
			this.numberFormatLabel5.Size = new System.Drawing.Size(89, 12);
			this.numberFormatLabel5.TabIndex = 75;
			this.numberFormatLabel5.Text = "子女教育经费：";
			// 
			// numberFormatLabel13
			// 
			this.numberFormatLabel13.AutoSize = true;
			this.numberFormatLabel13.IsCurrency = true;
			this.numberFormatLabel13.Location = new System.Drawing.Point(14, 21);
			this.numberFormatLabel13.Name = "numberFormatLabel13";
			this.numberFormatLabel13.Size = new System.Drawing.Size(101, 12);
			this.numberFormatLabel13.TabIndex = 73;
			this.numberFormatLabel13.Text = "基本养老保险金：";
			// 
			// txtYYPXF
			// 
			this.txtYYPXF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtYYPXF.Location = new System.Drawing.Point(113, 97);
			this.txtYYPXF.Name = "txtYYPXF";
			this.txtYYPXF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtYYPXF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtYYPXF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtYYPXF.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtYYPXF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtYYPXF.Properties.Mask.EditMask = "n";
			this.txtYYPXF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtYYPXF.Size = new System.Drawing.Size(100, 21);
			this.txtYYPXF.TabIndex = 74;
			this.txtYYPXF.EditValueChanged += new System.EventHandler(this.txtYYPXF_EditValueChanged);
			// 
			// numberFormatLabel11
			// 
			this.numberFormatLabel11.AutoSize = true;
			this.numberFormatLabel11.IsCurrency = true;
			this.numberFormatLabel11.Location = new System.Drawing.Point(38, 102);
			this.numberFormatLabel11.Name = "numberFormatLabel11";
			this.numberFormatLabel11.Size = new System.Drawing.Size(77, 12);
			this.numberFormatLabel11.TabIndex = 73;
			this.numberFormatLabel11.Text = "语言培训费：";
			// 
			// txtTQF
			// 
			this.txtTQF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTQF.Location = new System.Drawing.Point(574, 97);
			this.txtTQF.Name = "txtTQF";
			this.txtTQF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtTQF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtTQF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtTQF.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtTQF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtTQF.Properties.Mask.EditMask = "n";
			this.txtTQF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtTQF.Size = new System.Drawing.Size(100, 21);
			this.txtTQF.TabIndex = 72;
			this.txtTQF.EditValueChanged += new System.EventHandler(this.txtTQF_EditValueChanged);
			// 
			// numberFormatLabel8
			// 
			this.numberFormatLabel8.AutoSize = true;
			this.numberFormatLabel8.IsCurrency = true;
			this.numberFormatLabel8.Location = new System.Drawing.Point(520, 102);
			this.numberFormatLabel8.Name = "numberFormatLabel8";
			this.numberFormatLabel8.Size = new System.Drawing.Size(53, 12);
			this.numberFormatLabel8.TabIndex = 71;
			this.numberFormatLabel8.Text = "探亲费：";
			// 
			// txtCCBT
			// 
			this.txtCCBT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCCBT.Location = new System.Drawing.Point(336, 70);
			this.txtCCBT.Name = "txtCCBT";
			this.txtCCBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtCCBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtCCBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtCCBT.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtCCBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCCBT.Properties.Mask.EditMask = "n";
			this.txtCCBT.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtCCBT.Size = new System.Drawing.Size(101, 21);
			this.txtCCBT.TabIndex = 70;
			this.txtCCBT.EditValueChanged += new System.EventHandler(this.txtCCBT_EditValueChanged);
			// 
			// numberFormatLabel9
			// 
			this.numberFormatLabel9.AutoSize = true;
			this.numberFormatLabel9.IsCurrency = true;
			this.numberFormatLabel9.Location = new System.Drawing.Point(272, 75);
			this.numberFormatLabel9.Name = "numberFormatLabel9";
			this.numberFormatLabel9.Size = new System.Drawing.Size(65, 12);
			this.numberFormatLabel9.TabIndex = 69;
			this.numberFormatLabel9.Text = "出差补贴：";
			// 
			// txtBQF
			// 
			this.txtBQF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtBQF.Location = new System.Drawing.Point(113, 70);
			this.txtBQF.Name = "txtBQF";
			this.txtBQF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtBQF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtBQF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtBQF.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtBQF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtBQF.Properties.Mask.EditMask = "n";
			this.txtBQF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtBQF.Size = new System.Drawing.Size(100, 21);
			this.txtBQF.TabIndex = 68;
			this.txtBQF.EditValueChanged += new System.EventHandler(this.txtBQF_EditValueChanged);
			// 
			// numberFormatLabel10
			// 
			this.numberFormatLabel10.AutoSize = true;
			this.numberFormatLabel10.IsCurrency = true;
			this.numberFormatLabel10.Location = new System.Drawing.Point(62, 75);
			this.numberFormatLabel10.Name = "numberFormatLabel10";
			this.numberFormatLabel10.Size = new System.Drawing.Size(53, 12);
			this.numberFormatLabel10.TabIndex = 67;
			this.numberFormatLabel10.Text = "搬迁费：";
			// 
			// txtZFGJJ
			// 
			this.txtZFGJJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtZFGJJ.Location = new System.Drawing.Point(574, 43);
			this.txtZFGJJ.Name = "txtZFGJJ";
			this.txtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtZFGJJ.TabIndex = 66;
			this.txtZFGJJ.EditValueChanged += new System.EventHandler(this.txtZFGJJ_EditValueChanged);
			// 
			// txtXYF
			// 
			this.txtXYF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtXYF.Location = new System.Drawing.Point(574, 70);
			this.txtXYF.Name = "txtXYF";
			this.txtXYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtXYF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtXYF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtXYF.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtXYF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtXYF.Properties.Mask.EditMask = "n";
			this.txtXYF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtXYF.Size = new System.Drawing.Size(100, 21);
			this.txtXYF.TabIndex = 66;
			this.txtXYF.EditValueChanged += new System.EventHandler(this.txtXYF_EditValueChanged);
			// 
			// numberFormatLabel16
			// 
			this.numberFormatLabel16.AutoSize = true;
			this.numberFormatLabel16.IsCurrency = true;
			this.numberFormatLabel16.Location = new System.Drawing.Point(496, 48);
			this.numberFormatLabel16.Name = "numberFormatLabel16";
			this.numberFormatLabel16.Size = new System.Drawing.Size(77, 12);
			this.numberFormatLabel16.TabIndex = 65;
			this.numberFormatLabel16.Text = "住房公积金：";
			// 
			// numberFormatLabel7
			// 
			this.numberFormatLabel7.AutoSize = true;
			this.numberFormatLabel7.IsCurrency = true;
			this.numberFormatLabel7.Location = new System.Drawing.Point(520, 75);
			this.numberFormatLabel7.Name = "numberFormatLabel7";
			this.numberFormatLabel7.Size = new System.Drawing.Size(53, 12);
			this.numberFormatLabel7.TabIndex = 65;
			this.numberFormatLabel7.Text = "洗衣费：";
			// 
			// txtHSBT
			// 
			this.txtHSBT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtHSBT.Location = new System.Drawing.Point(337, 43);
			this.txtHSBT.Name = "txtHSBT";
			this.txtHSBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtHSBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtHSBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtHSBT.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtHSBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtHSBT.Properties.Mask.EditMask = "n";
			this.txtHSBT.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtHSBT.Size = new System.Drawing.Size(100, 21);
			this.txtHSBT.TabIndex = 64;
			this.txtHSBT.EditValueChanged += new System.EventHandler(this.txtHSBT_EditValueChanged);
			// 
			// numberFormatLabel6
			// 
			this.numberFormatLabel6.AutoSize = true;
			this.numberFormatLabel6.IsCurrency = true;
			this.numberFormatLabel6.Location = new System.Drawing.Point(272, 48);
			this.numberFormatLabel6.Name = "numberFormatLabel6";
			this.numberFormatLabel6.Size = new System.Drawing.Size(65, 12);
			this.numberFormatLabel6.TabIndex = 63;
			this.numberFormatLabel6.Text = "伙食补贴：";
			// 
			// txtZFBT
			// 
			this.txtZFBT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtZFBT.Location = new System.Drawing.Point(113, 43);
			this.txtZFBT.Name = "txtZFBT";
			this.txtZFBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtZFBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtZFBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtZFBT.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtZFBT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtZFBT.Properties.Mask.EditMask = "n";
			this.txtZFBT.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtZFBT.Size = new System.Drawing.Size(100, 21);
			this.txtZFBT.TabIndex = 58;
			this.txtZFBT.EditValueChanged += new System.EventHandler(this.txtZFBT_EditValueChanged);
			// 
			// numberFormatLabel3
			// 
			this.numberFormatLabel3.AutoSize = true;
			this.numberFormatLabel3.IsCurrency = true;
			this.numberFormatLabel3.Location = new System.Drawing.Point(50, 48);
			this.numberFormatLabel3.Name = "numberFormatLabel3";
			this.numberFormatLabel3.Size = new System.Drawing.Size(65, 12);
			this.numberFormatLabel3.TabIndex = 57;
			this.numberFormatLabel3.Text = "住房补贴：";
			// 
			// txtMSXMHJ
			// 
			this.txtMSXMHJ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMSXMHJ.Enabled = false;
			this.txtMSXMHJ.Location = new System.Drawing.Point(574, 130);
			this.txtMSXMHJ.Name = "txtMSXMHJ";
			this.txtMSXMHJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtMSXMHJ.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtMSXMHJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtMSXMHJ.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtMSXMHJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtMSXMHJ.Properties.Mask.EditMask = "n";
			this.txtMSXMHJ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtMSXMHJ.Size = new System.Drawing.Size(100, 21);
			this.txtMSXMHJ.TabIndex = 56;
			// 
			// txtSJJZE
			// 
			this.txtSJJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSJJZE.Location = new System.Drawing.Point(337, 158);
			this.txtSJJZE.Name = "txtSJJZE";
			this.txtSJJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtSJJZE.TabIndex = 2;
			this.txtSJJZE.EditValueChanged += new System.EventHandler(this.txtSJJZE_EditValueChanged);
			this.txtSJJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.IsCurrency = true;
			this.label33.Location = new System.Drawing.Point(260, 163);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 12);
			this.label33.TabIndex = 55;
			this.label33.Text = "实际捐赠额：";
			// 
			// txtZYKCJZE
			// 
			this.txtZYKCJZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtZYKCJZE.Enabled = false;
			this.txtZYKCJZE.Location = new System.Drawing.Point(574, 158);
			this.txtZYKCJZE.Name = "txtZYKCJZE";
			this.txtZYKCJZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtZYKCJZE.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtZYKCJZE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtZYKCJZE.Properties.Mask.EditMask = "n";
			this.txtZYKCJZE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtZYKCJZE.Size = new System.Drawing.Size(100, 21);
			this.txtZYKCJZE.TabIndex = 4;
			this.txtZYKCJZE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtFYL_GJ_JZ_Spin);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.IsCurrency = true;
			this.label22.Location = new System.Drawing.Point(475, 163);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(101, 12);
			this.label22.TabIndex = 49;
			this.label22.Text = "准予扣除捐赠额：";
			// 
			// lblFYKCBZ
			// 
			this.lblFYKCBZ.IsCurrency = true;
			this.lblFYKCBZ.Location = new System.Drawing.Point(117, 163);
			this.lblFYKCBZ.Name = "lblFYKCBZ";
			this.lblFYKCBZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblFYKCBZ.Size = new System.Drawing.Size(100, 15);
			this.lblFYKCBZ.TabIndex = 46;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.IsCurrency = true;
			this.label20.Location = new System.Drawing.Point(26, 163);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(89, 12);
			this.label20.TabIndex = 45;
			this.label20.Text = "费用扣除标准：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.IsCurrency = true;
			this.label11.Location = new System.Drawing.Point(487, 136);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(89, 12);
			this.label11.TabIndex = 41;
			this.label11.Text = "免税项目合计：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbSYGS);
			this.groupBox1.Controls.Add(this.lblGJ);
			this.groupBox1.Controls.Add(this.label15);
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
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(728, 95);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// cmbSYGS
			// 
			this.cmbSYGS.Location = new System.Drawing.Point(565, 38);
			this.cmbSYGS.Name = "cmbSYGS";
			this.cmbSYGS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSYGS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式一：居住时间不超过90天或183天", "01", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式二：居住时间超过90天或183天小于1年", "02", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式三：居住时间超过1年小于5年", "03", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("公式四：居住时间超过5年", "04", -1)});
			this.cmbSYGS.Size = new System.Drawing.Size(141, 21);
			this.cmbSYGS.TabIndex = 33;
			this.cmbSYGS.SelectedIndexChanged += new System.EventHandler(this.cmbSYGS_SelectedIndexChanged);
			// 
			// lblGJ
			// 
			this.lblGJ.IsCurrency = true;
			this.lblGJ.Location = new System.Drawing.Point(337, 42);
			this.lblGJ.Name = "lblGJ";
			this.lblGJ.Size = new System.Drawing.Size(97, 15);
			this.lblGJ.TabIndex = 32;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.IsCurrency = true;
			this.label15.Location = new System.Drawing.Point(487, 43);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 12;
			this.label15.Text = "适用公式：";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.IsCurrency = true;
			this.label14.Location = new System.Drawing.Point(261, 43);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 12);
			this.label14.TabIndex = 11;
			this.label14.Text = "国家或地区：";
			// 
			// lblIDCode
			// 
			this.lblIDCode.IsCurrency = false;
			this.lblIDCode.Location = new System.Drawing.Point(609, 19);
			this.lblIDCode.Name = "lblIDCode";
			this.lblIDCode.Size = new System.Drawing.Size(115, 15);
			this.lblIDCode.TabIndex = 6;
			// 
			// lblIDType
			// 
			this.lblIDType.IsCurrency = true;
			this.lblIDType.Location = new System.Drawing.Point(337, 19);
			this.lblIDType.Name = "lblIDType";
			this.lblIDType.Size = new System.Drawing.Size(100, 15);
			this.lblIDType.TabIndex = 4;
			// 
			// lblWorkCode
			// 
			this.lblWorkCode.IsCurrency = false;
			this.lblWorkCode.Location = new System.Drawing.Point(115, 19);
			this.lblWorkCode.Name = "lblWorkCode";
			this.lblWorkCode.Size = new System.Drawing.Size(100, 15);
			this.lblWorkCode.TabIndex = 2;
			// 
			// lblName
			// 
			this.lblName.IsCurrency = false;
			this.lblName.Location = new System.Drawing.Point(117, 42);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(100, 15);
			this.lblName.TabIndex = 8;
			// 
			// dteEnd
			// 
			this.dteEnd.EditValue = new System.DateTime(2006, 8, 4, 0, 0, 0, 0);
			this.dteEnd.Enabled = false;
			this.dteEnd.Location = new System.Drawing.Point(341, 63);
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
			this.dteStart.Location = new System.Drawing.Point(115, 63);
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.IsCurrency = true;
			this.label4.Location = new System.Drawing.Point(249, 67);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 12);
			this.label4.TabIndex = 10;
			this.label4.Text = "所得终止日期：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.IsCurrency = true;
			this.label5.Location = new System.Drawing.Point(26, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(89, 12);
			this.label5.TabIndex = 9;
			this.label5.Text = "所得起始日期：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.IsCurrency = true;
			this.label6.Location = new System.Drawing.Point(74, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 7;
			this.label6.Text = "姓名：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.IsCurrency = true;
			this.label3.Location = new System.Drawing.Point(463, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "身份证照号码：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.IsCurrency = true;
			this.label2.Location = new System.Drawing.Point(249, 20);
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
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.IsCurrency = true;
			this.label7.Location = new System.Drawing.Point(27, 122);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(185, 12);
			this.label7.TabIndex = 30;
			this.label7.Text = "解除劳动合同一次性补偿收入额：";
			// 
			// txtJCHTBCSRE
			// 
			this.txtJCHTBCSRE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtJCHTBCSRE.Location = new System.Drawing.Point(227, 117);
			this.txtJCHTBCSRE.Name = "txtJCHTBCSRE";
			this.txtJCHTBCSRE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtJCHTBCSRE.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtJCHTBCSRE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtJCHTBCSRE.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtJCHTBCSRE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtJCHTBCSRE.Properties.Mask.EditMask = "n";
			this.txtJCHTBCSRE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtJCHTBCSRE.Size = new System.Drawing.Size(161, 21);
			this.txtJCHTBCSRE.TabIndex = 76;
			this.txtJCHTBCSRE.EditValueChanged += new System.EventHandler(this.txtJCHTBCSRE_EditValueChanged);
			// 
			// txtSJGZNX
			// 
			this.txtSJGZNX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtSJGZNX.Location = new System.Drawing.Point(544, 113);
			this.txtSJGZNX.Name = "txtSJGZNX";
			this.txtSJGZNX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtSJGZNX.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtSJGZNX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtSJGZNX.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtSJGZNX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtSJGZNX.Properties.Mask.EditMask = "n";
			this.txtSJGZNX.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtSJGZNX.Size = new System.Drawing.Size(135, 21);
			this.txtSJGZNX.TabIndex = 78;
			this.txtSJGZNX.EditValueChanged += new System.EventHandler(this.txtSJGZNX_EditValueChanged);
			// 
			// numberFormatLabel1
			// 
			this.numberFormatLabel1.AutoSize = true;
			this.numberFormatLabel1.IsCurrency = true;
			this.numberFormatLabel1.Location = new System.Drawing.Point(454, 122);
			this.numberFormatLabel1.Name = "numberFormatLabel1";
			this.numberFormatLabel1.Size = new System.Drawing.Size(89, 12);
			this.numberFormatLabel1.TabIndex = 77;
			this.numberFormatLabel1.Text = "实际工作年限：";
			// 
			// txtDYJNGZTS
			// 
			this.txtDYJNGZTS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDYJNGZTS.Location = new System.Drawing.Point(544, 144);
			this.txtDYJNGZTS.Name = "txtDYJNGZTS";
			this.txtDYJNGZTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtDYJNGZTS.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.txtDYJNGZTS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.txtDYJNGZTS.Properties.EditFormat.FormatString = "{0:C2}";
			this.txtDYJNGZTS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtDYJNGZTS.Properties.Mask.EditMask = "n";
			this.txtDYJNGZTS.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
			this.txtDYJNGZTS.Size = new System.Drawing.Size(135, 21);
			this.txtDYJNGZTS.TabIndex = 80;
			this.txtDYJNGZTS.EditValueChanged += new System.EventHandler(this.txtDYJNGZTS_EditValueChanged);
			// 
			// numberFormatLabel2
			// 
			this.numberFormatLabel2.AutoSize = true;
			this.numberFormatLabel2.IsCurrency = true;
			this.numberFormatLabel2.Location = new System.Drawing.Point(430, 149);
			this.numberFormatLabel2.Name = "numberFormatLabel2";
			this.numberFormatLabel2.Size = new System.Drawing.Size(113, 12);
			this.numberFormatLabel2.TabIndex = 79;
			this.numberFormatLabel2.Text = "当月境内工作天数：";
			// 
			// numberFormatLabel12
			// 
			this.numberFormatLabel12.AutoSize = true;
			this.numberFormatLabel12.IsCurrency = true;
			this.numberFormatLabel12.Location = new System.Drawing.Point(159, 149);
			this.numberFormatLabel12.Name = "numberFormatLabel12";
			this.numberFormatLabel12.Size = new System.Drawing.Size(53, 12);
			this.numberFormatLabel12.TabIndex = 79;
			this.numberFormatLabel12.Text = "免征额：";
			// 
			// txtMZE
			// 
			this.txtMZE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMZE.Location = new System.Drawing.Point(227, 144);
			this.txtMZE.Name = "txtMZE";
			this.txtMZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
			this.txtMZE.Size = new System.Drawing.Size(161, 21);
			this.txtMZE.TabIndex = 80;
			this.txtMZE.EditValueChanged += new System.EventHandler(this.txtMZE_EditValueChanged);
			// 
			// ForeignSeveranceIncomeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(745, 531);
			this.Controls.Add(this.txtMZE);
			this.Controls.Add(this.txtDYJNGZTS);
			this.Controls.Add(this.numberFormatLabel12);
			this.Controls.Add(this.numberFormatLabel2);
			this.Controls.Add(this.txtSJGZNX);
			this.Controls.Add(this.numberFormatLabel1);
			this.Controls.Add(this.txtJCHTBCSRE);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.bnCancel);
			this.Controls.Add(this.bnOK);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPWJJCHTBCMXB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "外籍解除合同一次性补偿收入明细表";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPWJRYXJMXB_FormClosing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ForeignSeveranceIncomeForm_KeyUp);
			this.Load += new System.EventHandler(this.frmPWJRYXJMXB_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQTFY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZNJYJF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYYPXF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTQF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCCBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBQF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXYF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHSBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZFBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMSXMHJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJJZE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZYKCJZE.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSYGS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJCHTBCSRE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSJGZNX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDYJNGZTS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMZE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJBYLJJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJBYLBXJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSYBXJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZFGJJ.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private BaseClasses.NumberFormatLabel lblSJYNSE;
        private BaseClasses.NumberFormatLabel label32;
        private BaseClasses.NumberFormatLabel label34;
        private BaseClasses.NumberFormatLabel lblYNSE;
        private BaseClasses.NumberFormatLabel label36;
        private BaseClasses.NumberFormatLabel lblSSKCS;
        private BaseClasses.NumberFormatLabel label30;
        private BaseClasses.NumberFormatLabel lblSL;
        private BaseClasses.NumberFormatLabel label28;
        private BaseClasses.NumberFormatLabel lblYNSSDE;
        private BaseClasses.NumberFormatLabel label26;
        private BaseClasses.NumberFormatLabel label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit txtZYKCJZE;
        private BaseClasses.NumberFormatLabel label22;
        private BaseClasses.NumberFormatLabel lblFYKCBZ;
        private BaseClasses.NumberFormatLabel label20;
        private BaseClasses.NumberFormatLabel label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private BaseClasses.NumberFormatLabel lblIDCode;
        private BaseClasses.NumberFormatLabel lblIDType;
        private BaseClasses.NumberFormatLabel lblWorkCode;
        private BaseClasses.NumberFormatLabel lblName;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private BaseClasses.NumberFormatLabel label4;
        private BaseClasses.NumberFormatLabel label5;
        private BaseClasses.NumberFormatLabel label6;
        private BaseClasses.NumberFormatLabel label3;
        private BaseClasses.NumberFormatLabel label2;
        private BaseClasses.NumberFormatLabel label1;
        private BaseClasses.NumberFormatLabel label15;
        private BaseClasses.NumberFormatLabel label14;
        private BaseClasses.NumberFormatLabel lblGJ;
        private DevExpress.XtraEditors.SpinEdit txtJMSE;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSYGS;
        private DevExpress.XtraEditors.SpinEdit txtSJJZE;
        private BaseClasses.NumberFormatLabel label33;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private BaseClasses.NumberFormatLabel label38;
        private BaseClasses.NumberFormatLabel label35;
        private DevExpress.XtraEditors.SpinEdit txtMSXMHJ;
        private DevExpress.XtraEditors.SpinEdit txtJCHTBCSRE;
        private DevExpress.XtraEditors.SpinEdit txtSJGZNX;
        private BaseClasses.NumberFormatLabel numberFormatLabel1;
        private DevExpress.XtraEditors.SpinEdit txtDYJNGZTS;
        private BaseClasses.NumberFormatLabel numberFormatLabel2;
        private DevExpress.XtraEditors.SpinEdit txtQTFY;
        private BaseClasses.NumberFormatLabel numberFormatLabel4;
        private DevExpress.XtraEditors.SpinEdit txtZNJYJF;
        private BaseClasses.NumberFormatLabel numberFormatLabel5;
        private DevExpress.XtraEditors.SpinEdit txtYYPXF;
        private BaseClasses.NumberFormatLabel numberFormatLabel11;
        private DevExpress.XtraEditors.SpinEdit txtTQF;
        private BaseClasses.NumberFormatLabel numberFormatLabel8;
        private DevExpress.XtraEditors.SpinEdit txtCCBT;
        private BaseClasses.NumberFormatLabel numberFormatLabel9;
        private DevExpress.XtraEditors.SpinEdit txtBQF;
        private BaseClasses.NumberFormatLabel numberFormatLabel10;
        private DevExpress.XtraEditors.SpinEdit txtXYF;
        private BaseClasses.NumberFormatLabel numberFormatLabel7;
        private DevExpress.XtraEditors.SpinEdit txtHSBT;
        private BaseClasses.NumberFormatLabel numberFormatLabel6;
        private DevExpress.XtraEditors.SpinEdit txtZFBT;
        private BaseClasses.NumberFormatLabel numberFormatLabel3;
        private BaseClasses.NumberFormatLabel numberFormatLabel12;
        private DevExpress.XtraEditors.SpinEdit txtMZE;
        private DevExpress.XtraEditors.SpinEdit txtSYBXJ;
        private BaseClasses.NumberFormatLabel numberFormatLabel15;
        private DevExpress.XtraEditors.SpinEdit txtJBYLBXJ;
        private BaseClasses.NumberFormatLabel numberFormatLabel14;
        private DevExpress.XtraEditors.SpinEdit txtJBYLJJ;
        private BaseClasses.NumberFormatLabel numberFormatLabel13;
        private DevExpress.XtraEditors.SpinEdit txtZFGJJ;
        private BaseClasses.NumberFormatLabel numberFormatLabel16;
    }
}
