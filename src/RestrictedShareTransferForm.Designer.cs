namespace PeldaLin.IEDP.PTDeclaration
{
    partial class RestrictedShareTransferForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.lblIDCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblWorkCode = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBoxShareName = new System.Windows.Forms.TextBox();
            this.txtBoxShareCode = new System.Windows.Forms.TextBox();
            this.txtBoxAccount = new System.Windows.Forms.TextBox();
            this.Label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtZRGS = new DevExpress.XtraEditors.SpinEdit();
            this.txtHLSF = new DevExpress.XtraEditors.SpinEdit();
            this.txtXSGYZ = new DevExpress.XtraEditors.SpinEdit();
            this.txtPricePerShare = new DevExpress.XtraEditors.SpinEdit();
            this.lblXJ = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblZRSRE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label15 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label14 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.txtYJSE = new DevExpress.XtraEditors.SpinEdit();
            this.txtJMSE = new DevExpress.XtraEditors.SpinEdit();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label17 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label20 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label19 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label21 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.Label18 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label16 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSJYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label32 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZRGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHLSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSGYZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPricePerShare.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dteEnd);
            this.groupBox1.Controls.Add(this.dteStart);
            this.groupBox1.Controls.Add(this.lblIDCode);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.lblIDType);
            this.groupBox1.Controls.Add(this.lblWorkCode);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(668, 77);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2011, 10, 10, 0, 0, 0, 0);
            this.dteEnd.Enabled = false;
            this.dteEnd.Location = new System.Drawing.Point(517, 43);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.ReadOnly = true;
            this.dteEnd.Size = new System.Drawing.Size(100, 21);
            this.dteEnd.TabIndex = 8;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2011, 10, 10, 17, 9, 23, 0);
            this.dteStart.Enabled = false;
            this.dteStart.Location = new System.Drawing.Point(306, 43);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.ReadOnly = true;
            this.dteStart.Size = new System.Drawing.Size(100, 21);
            this.dteStart.TabIndex = 8;
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(515, 22);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 7;
            this.lblIDCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.IsCurrency = true;
            this.Label6.Location = new System.Drawing.Point(422, 48);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(89, 12);
            this.Label6.TabIndex = 4;
            this.Label6.Text = "所得终止日期：";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.IsCurrency = true;
            this.Label4.Location = new System.Drawing.Point(422, 22);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(89, 12);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "身份证照号码：";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.IsCurrency = true;
            this.Label5.Location = new System.Drawing.Point(209, 48);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(89, 12);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "所得起始日期：";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.IsCurrency = true;
            this.Label3.Location = new System.Drawing.Point(209, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 12);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "身份证照类型：";
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = false;
            this.lblIDType.Location = new System.Drawing.Point(306, 22);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 3;
            this.lblIDType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(97, 22);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 3;
            this.lblWorkCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(97, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 3;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.IsCurrency = true;
            this.Label2.Location = new System.Drawing.Point(42, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(47, 12);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "姓 名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(42, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "工 号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBoxShareName);
            this.groupBox2.Controls.Add(this.txtBoxShareCode);
            this.groupBox2.Controls.Add(this.txtBoxAccount);
            this.groupBox2.Controls.Add(this.Label9);
            this.groupBox2.Controls.Add(this.Label8);
            this.groupBox2.Controls.Add(this.Label7);
            this.groupBox2.Controls.Add(this.txtZRGS);
            this.groupBox2.Controls.Add(this.txtHLSF);
            this.groupBox2.Controls.Add(this.txtXSGYZ);
            this.groupBox2.Controls.Add(this.txtPricePerShare);
            this.groupBox2.Controls.Add(this.lblXJ);
            this.groupBox2.Controls.Add(this.lblZRSRE);
            this.groupBox2.Controls.Add(this.Label15);
            this.groupBox2.Controls.Add(this.Label12);
            this.groupBox2.Controls.Add(this.Label14);
            this.groupBox2.Controls.Add(this.Label11);
            this.groupBox2.Controls.Add(this.Label13);
            this.groupBox2.Controls.Add(this.Label10);
            this.groupBox2.Location = new System.Drawing.Point(9, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(668, 104);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "所得信息";
            // 
            // txtBoxShareName
            // 
            this.txtBoxShareName.Location = new System.Drawing.Point(433, 19);
            this.txtBoxShareName.Name = "txtBoxShareName";
            this.txtBoxShareName.Size = new System.Drawing.Size(214, 21);
            this.txtBoxShareName.TabIndex = 79;
            // 
            // txtBoxShareCode
            // 
            this.txtBoxShareCode.Location = new System.Drawing.Point(279, 19);
            this.txtBoxShareCode.Name = "txtBoxShareCode";
            this.txtBoxShareCode.Size = new System.Drawing.Size(73, 21);
            this.txtBoxShareCode.TabIndex = 79;
            // 
            // txtBoxAccount
            // 
            this.txtBoxAccount.Location = new System.Drawing.Point(101, 20);
            this.txtBoxAccount.Name = "txtBoxAccount";
            this.txtBoxAccount.Size = new System.Drawing.Size(104, 21);
            this.txtBoxAccount.TabIndex = 79;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.IsCurrency = true;
            this.Label9.Location = new System.Drawing.Point(364, 23);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(65, 12);
            this.Label9.TabIndex = 77;
            this.Label9.Text = "股票名称：";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.IsCurrency = true;
            this.Label8.Location = new System.Drawing.Point(209, 23);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(65, 12);
            this.Label8.TabIndex = 78;
            this.Label8.Text = "股票代码：";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.IsCurrency = true;
            this.Label7.Location = new System.Drawing.Point(21, 24);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(77, 12);
            this.Label7.TabIndex = 76;
            this.Label7.Text = "证券帐户号：";
            // 
            // txtZRGS
            // 
            this.txtZRGS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtZRGS.Location = new System.Drawing.Point(493, 46);
            this.txtZRGS.Name = "txtZRGS";
            this.txtZRGS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtZRGS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtZRGS.Properties.IsFloatValue = false;
            this.txtZRGS.Properties.Mask.EditMask = "N00";
            this.txtZRGS.Properties.MaxLength = 9;
            this.txtZRGS.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtZRGS.Size = new System.Drawing.Size(115, 21);
            this.txtZRGS.TabIndex = 75;
            this.txtZRGS.EditValueChanged += new System.EventHandler(this.txtZRGS_EditValueChanged);
            // 
            // txtHLSF
            // 
            this.txtHLSF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHLSF.Location = new System.Drawing.Point(493, 73);
            this.txtHLSF.Name = "txtHLSF";
            this.txtHLSF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtHLSF.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtHLSF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtHLSF.Properties.Mask.EditMask = "n";
            this.txtHLSF.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtHLSF.Size = new System.Drawing.Size(100, 21);
            this.txtHLSF.TabIndex = 74;
            this.txtHLSF.EditValueChanged += new System.EventHandler(this.txtHLSF_EditValueChanged);
            // 
            // txtXSGYZ
            // 
            this.txtXSGYZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtXSGYZ.Location = new System.Drawing.Point(306, 73);
            this.txtXSGYZ.Name = "txtXSGYZ";
            this.txtXSGYZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtXSGYZ.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtXSGYZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtXSGYZ.Properties.Mask.EditMask = "n";
            this.txtXSGYZ.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtXSGYZ.Size = new System.Drawing.Size(100, 21);
            this.txtXSGYZ.TabIndex = 74;
            this.txtXSGYZ.EditValueChanged += new System.EventHandler(this.txtXSGYZ_EditValueChanged);
            // 
            // txtPricePerShare
            // 
            this.txtPricePerShare.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPricePerShare.Location = new System.Drawing.Point(306, 46);
            this.txtPricePerShare.Name = "txtPricePerShare";
            this.txtPricePerShare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtPricePerShare.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtPricePerShare.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPricePerShare.Properties.Mask.EditMask = "n";
            this.txtPricePerShare.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txtPricePerShare.Size = new System.Drawing.Size(100, 21);
            this.txtPricePerShare.TabIndex = 74;
            this.txtPricePerShare.EditValueChanged += new System.EventHandler(this.txtPricePerShare_EditValueChanged);
            // 
            // lblXJ
            // 
            this.lblXJ.IsCurrency = true;
            this.lblXJ.Location = new System.Drawing.Point(74, 78);
            this.lblXJ.Name = "lblXJ";
            this.lblXJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblXJ.Size = new System.Drawing.Size(98, 12);
            this.lblXJ.TabIndex = 73;
            this.lblXJ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZRSRE
            // 
            this.lblZRSRE.IsCurrency = true;
            this.lblZRSRE.Location = new System.Drawing.Point(104, 51);
            this.lblZRSRE.Name = "lblZRSRE";
            this.lblZRSRE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblZRSRE.Size = new System.Drawing.Size(98, 12);
            this.lblZRSRE.TabIndex = 73;
            this.lblZRSRE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.IsCurrency = true;
            this.Label15.Location = new System.Drawing.Point(422, 78);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(65, 12);
            this.Label15.TabIndex = 3;
            this.Label15.Text = "合理税费：";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.IsCurrency = true;
            this.Label12.Location = new System.Drawing.Point(422, 51);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(65, 12);
            this.Label12.TabIndex = 3;
            this.Label12.Text = "转让股数：";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.IsCurrency = true;
            this.Label14.Location = new System.Drawing.Point(209, 78);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(77, 12);
            this.Label14.TabIndex = 3;
            this.Label14.Text = "限售股原值：";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.IsCurrency = true;
            this.Label11.Location = new System.Drawing.Point(209, 51);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(89, 12);
            this.Label11.TabIndex = 3;
            this.Label11.Text = "每股计税价格：";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.IsCurrency = true;
            this.Label13.Location = new System.Drawing.Point(21, 78);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(47, 12);
            this.Label13.TabIndex = 3;
            this.Label13.Text = "小 计：";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.IsCurrency = true;
            this.Label10.Location = new System.Drawing.Point(21, 51);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(77, 12);
            this.Label10.TabIndex = 3;
            this.Label10.Text = "转让收入额：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.txtYJSE);
            this.groupBox3.Controls.Add(this.txtJMSE);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.Label20);
            this.groupBox3.Controls.Add(this.Label19);
            this.groupBox3.Controls.Add(this.Label21);
            this.groupBox3.Controls.Add(this.Label18);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.numberFormatLabel3);
            this.groupBox3.Controls.Add(this.numberFormatLabel2);
            this.groupBox3.Controls.Add(this.lblYNSSDE);
            this.groupBox3.Location = new System.Drawing.Point(9, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(668, 101);
            this.groupBox3.TabIndex = 0;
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
            this.txtYKSE.Location = new System.Drawing.Point(493, 44);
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
            0});
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 76;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            // 
            // txtYJSE
            // 
            this.txtYJSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYJSE.Location = new System.Drawing.Point(304, 44);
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
            0});
            this.txtYJSE.Size = new System.Drawing.Size(100, 21);
            this.txtYJSE.TabIndex = 76;
            this.txtYJSE.EditValueChanged += new System.EventHandler(this.txtYJSE_EditValueChanged);
            // 
            // txtJMSE
            // 
            this.txtJMSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJMSE.Location = new System.Drawing.Point(92, 70);
            this.txtJMSE.Name = "txtJMSE";
            this.txtJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtJMSE.Properties.Mask.EditMask = "n";
            this.txtJMSE.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtJMSE.Size = new System.Drawing.Size(100, 21);
            this.txtJMSE.TabIndex = 76;
            this.txtJMSE.EditValueChanged += new System.EventHandler(this.txtJMSE_EditValueChanged);
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(304, 24);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(104, 12);
            this.lblSL.TabIndex = 75;
            this.lblSL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.IsCurrency = true;
            this.label17.Location = new System.Drawing.Point(251, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 74;
            this.label17.Text = "税 率：";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.IsCurrency = true;
            this.Label20.Location = new System.Drawing.Point(422, 49);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(65, 12);
            this.Label20.TabIndex = 62;
            this.Label20.Text = "已扣税额：";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.IsCurrency = true;
            this.Label19.Location = new System.Drawing.Point(233, 49);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(65, 12);
            this.Label19.TabIndex = 62;
            this.Label19.Text = "已缴税额：";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.IsCurrency = true;
            this.Label21.Location = new System.Drawing.Point(21, 75);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(65, 12);
            this.Label21.TabIndex = 62;
            this.Label21.Text = "减免税额：";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.IsCurrency = true;
            this.Label18.Location = new System.Drawing.Point(21, 49);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(65, 12);
            this.Label18.TabIndex = 62;
            this.Label18.Text = "应纳税额：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.IsCurrency = true;
            this.label16.Location = new System.Drawing.Point(21, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 62;
            this.label16.Text = "应纳税所得额：";
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(94, 49);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(98, 12);
            this.lblYNSE.TabIndex = 73;
            this.lblYNSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(116, 47);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numberFormatLabel3.Size = new System.Drawing.Size(98, 12);
            this.numberFormatLabel3.TabIndex = 73;
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(99, 47);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numberFormatLabel2.Size = new System.Drawing.Size(98, 12);
            this.numberFormatLabel2.TabIndex = 73;
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(116, 24);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(98, 12);
            this.lblYNSSDE.TabIndex = 73;
            this.lblYNSSDE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(295, 331);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(73, 22);
            this.btnPrevious.TabIndex = 74;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(390, 331);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(73, 22);
            this.btnNext.TabIndex = 74;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(487, 331);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 22);
            this.btnOk.TabIndex = 74;
            this.btnOk.Text = "保存(&S)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(583, 331);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 22);
            this.btnCancel.TabIndex = 74;
            this.btnCancel.Text = "退出(&X)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSJYNSE
            // 
            this.lblSJYNSE.IsCurrency = true;
            this.lblSJYNSE.Location = new System.Drawing.Point(125, 333);
            this.lblSJYNSE.Name = "lblSJYNSE";
            this.lblSJYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSJYNSE.Size = new System.Drawing.Size(98, 12);
            this.lblSJYNSE.TabIndex = 73;
            this.lblSJYNSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(30, 333);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 12);
            this.label32.TabIndex = 72;
            this.label32.Text = "实际应纳税额：";
            // 
            // RestrictedShareTransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 372);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblSJYNSE);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestrictedShareTransferForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "限售股转让收入明细";
            this.Load += new System.EventHandler(this.RestrictedShareTransferForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RestrictedShareTransferForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RestrictedShareTransferForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZRGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHLSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSGYZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPricePerShare.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJMSE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private BaseClasses.NumberFormatLabel label1;
        private BaseClasses.NumberFormatLabel Label2;
        private BaseClasses.NumberFormatLabel lblWorkCode;
        private BaseClasses.NumberFormatLabel lblName;
        private BaseClasses.NumberFormatLabel Label4;
        private BaseClasses.NumberFormatLabel Label3;
        private BaseClasses.NumberFormatLabel lblIDType;
        private BaseClasses.NumberFormatLabel lblIDCode;
        private BaseClasses.NumberFormatLabel Label5;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private BaseClasses.NumberFormatLabel Label6;
        private BaseClasses.NumberFormatLabel Label10;
        private BaseClasses.NumberFormatLabel lblZRSRE;
        private BaseClasses.NumberFormatLabel Label11;
        private DevExpress.XtraEditors.SpinEdit txtPricePerShare;
        private BaseClasses.NumberFormatLabel Label12;
        private DevExpress.XtraEditors.SpinEdit txtZRGS;
        private BaseClasses.NumberFormatLabel lblXJ;
        private BaseClasses.NumberFormatLabel Label15;
        private BaseClasses.NumberFormatLabel Label14;
        private BaseClasses.NumberFormatLabel Label13;
        private DevExpress.XtraEditors.SpinEdit txtHLSF;
        private DevExpress.XtraEditors.SpinEdit txtXSGYZ;
        private BaseClasses.NumberFormatLabel label16;
        private BaseClasses.NumberFormatLabel lblYNSSDE;
        private BaseClasses.NumberFormatLabel lblSL;
        private BaseClasses.NumberFormatLabel label17;
        private BaseClasses.NumberFormatLabel Label20;
        private BaseClasses.NumberFormatLabel Label19;
        private BaseClasses.NumberFormatLabel Label18;
        private BaseClasses.NumberFormatLabel lblYNSE;
        private BaseClasses.NumberFormatLabel numberFormatLabel3;
        private BaseClasses.NumberFormatLabel numberFormatLabel2;
        private BaseClasses.NumberFormatLabel Label21;
        private DevExpress.XtraEditors.SpinEdit txtJMSE;
        private BaseClasses.NumberFormatLabel label32;
        private BaseClasses.NumberFormatLabel lblSJYNSE;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraEditors.SpinEdit txtYJSE;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private BaseClasses.NumberFormatLabel Label9;
        private BaseClasses.NumberFormatLabel Label8;
        private BaseClasses.NumberFormatLabel Label7;
        private System.Windows.Forms.TextBox txtBoxAccount;
        private System.Windows.Forms.TextBox txtBoxShareName;
        private System.Windows.Forms.TextBox txtBoxShareCode;
    }
}
