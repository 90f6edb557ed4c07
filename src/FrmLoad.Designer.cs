namespace PeldaLin.IEDP.PTDeclaration
{
    partial class FrmLoad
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
            this.radManual = new System.Windows.Forms.RadioButton();
            this.radEmployee = new System.Windows.Forms.RadioButton();
            this.cmbHistoryMonth = new System.Windows.Forms.ComboBox();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.radHistory = new System.Windows.Forms.RadioButton();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblMonth = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtYear = new DevExpress.XtraEditors.SpinEdit();
            this.lblMessage = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radManual);
            this.groupBox1.Controls.Add(this.radEmployee);
            this.groupBox1.Controls.Add(this.cmbHistoryMonth);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.radHistory);
            this.groupBox1.Location = new System.Drawing.Point(19, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 167);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择数据导入方式";
            // 
            // radManual
            // 
            this.radManual.AutoSize = true;
            this.radManual.Location = new System.Drawing.Point(36, 133);
            this.radManual.Name = "radManual";
            this.radManual.Size = new System.Drawing.Size(95, 16);
            this.radManual.TabIndex = 5;
            this.radManual.TabStop = true;
            this.radManual.Text = "手工录入数据";
            this.radManual.UseVisualStyleBackColor = true;
            this.radManual.CheckedChanged += new System.EventHandler(this.radManual_CheckedChanged);
            // 
            // radEmployee
            // 
            this.radEmployee.AutoSize = true;
            this.radEmployee.Location = new System.Drawing.Point(36, 97);
            this.radEmployee.Name = "radEmployee";
            this.radEmployee.Size = new System.Drawing.Size(203, 16);
            this.radEmployee.TabIndex = 4;
            this.radEmployee.TabStop = true;
            this.radEmployee.Text = "导入员工数据，手工填写工资信息";
            this.radEmployee.UseVisualStyleBackColor = true;
            // 
            // cmbHistoryMonth
            // 
            this.cmbHistoryMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHistoryMonth.FormattingEnabled = true;
            this.cmbHistoryMonth.Location = new System.Drawing.Point(158, 61);
            this.cmbHistoryMonth.Name = "cmbHistoryMonth";
            this.cmbHistoryMonth.Size = new System.Drawing.Size(121, 20);
            this.cmbHistoryMonth.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(61, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "选择历史申报月份：";
            // 
            // radHistory
            // 
            this.radHistory.AutoSize = true;
            this.radHistory.Location = new System.Drawing.Point(36, 37);
            this.radHistory.Name = "radHistory";
            this.radHistory.Size = new System.Drawing.Size(335, 16);
            this.radHistory.TabIndex = 0;
            this.radHistory.TabStop = true;
            this.radHistory.Text = "导入历史申报数据(由历史申报月份数据生成本月申报数据)";
            this.radHistory.UseVisualStyleBackColor = true;
            this.radHistory.CheckedChanged += new System.EventHandler(this.radHistory_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(23, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "发放月份：";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.IsCurrency = true;
            this.lblMonth.Location = new System.Drawing.Point(98, 21);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(0, 12);
            this.lblMonth.TabIndex = 1;
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(157, 2);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(79, 20);
            this.cmbMonth.TabIndex = 2;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(10, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "补发月份：";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(269, 236);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(361, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtYear);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbMonth);
            this.panel1.Location = new System.Drawing.Point(177, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 25);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(236, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "月";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(134, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "年";
            // 
            // txtYear
            // 
            this.txtYear.EditValue = new decimal(new int[] {
            2006,
            0,
            0,
            0});
            this.txtYear.Location = new System.Drawing.Point(71, 2);
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtYear.Properties.EditFormat.FormatString = "{0:C2}";
            this.txtYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYear.Properties.Mask.EditMask = "d";
            this.txtYear.Properties.MaxValue = new decimal(new int[] {
            2900,
            0,
            0,
            0});
            this.txtYear.Properties.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.txtYear.Size = new System.Drawing.Size(58, 21);
            this.txtYear.TabIndex = 13;
            this.txtYear.EditValueChanged += new System.EventHandler(this.txtYear_EditValueChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.IsCurrency = true;
            this.lblMessage.Location = new System.Drawing.Point(24, 48);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 8;
            // 
            // FrmLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(455, 262);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(471, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(471, 300);
            this.Name = "FrmLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLoad";
            this.Load += new System.EventHandler(this.FrmLoad_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLoad_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbMonth;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblMonth;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label2;
        private System.Windows.Forms.RadioButton radEmployee;
        private System.Windows.Forms.ComboBox cmbHistoryMonth;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label3;
        private System.Windows.Forms.RadioButton radHistory;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label5;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label4;
        private DevExpress.XtraEditors.SpinEdit txtYear;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblMessage;
        private System.Windows.Forms.RadioButton radManual;
    }
}
