/*
 * Shows one person's identity details and lets the user enter thirteen tax-exempt income amounts
 * for one period, with a read-only total that stays in step. The constructor loads the person's
 * record and that period's detail rows. Load fills the labels and, when a detail row exists, binds
 * each editor to it. Any change in an amount editor recomputes the total. OK either builds a new
 * row or pushes the bound values into the existing one, saves the set, and returns the total
 * through ReturnValue with DialogResult.Yes; closing before a save sets ReturnValue to "cancel".
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.CodeRelationBizWarppService;
using PeldaLin.IEDP.MsgService;

namespace PeldaLin.IEDP.PTDeclaration
{
	/// <summary>
	/// 外籍人员免税收入明细表 的摘要说明。
	/// </summary>
	public class ForeignStaffTaxExemptIncomeForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label3;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label2;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label4;
		private DevExpress.XtraEditors.SpinEdit sEdtZFBT;
		private DevExpress.XtraEditors.SpinEdit sEdtHSBT;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label5;
		private DevExpress.XtraEditors.SpinEdit sEdtBQF;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label6;
		private DevExpress.XtraEditors.SpinEdit sEdtXYF;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label7;
		private DevExpress.XtraEditors.SpinEdit sEdtTQF;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label8;
		private DevExpress.XtraEditors.SpinEdit sEdtCCBT;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label9;
		private DevExpress.XtraEditors.SpinEdit sEdtZNJYJF;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label10;
		private DevExpress.XtraEditors.SpinEdit sEdtYYPXF;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label11;
		private DevExpress.XtraEditors.SpinEdit sEdtHj;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label12;
		private DevExpress.XtraEditors.SpinEdit sEdtQT;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label13;
		private System.Windows.Forms.Button bnOk;
		private System.Windows.Forms.Button bnCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtName;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtIDType;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel txtID;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel3;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel2;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel4;
		private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel1;
		private DevExpress.XtraEditors.SpinEdit sEdtZFGJJ;
		private DevExpress.XtraEditors.SpinEdit sEdtSYBXJ;
		private DevExpress.XtraEditors.SpinEdit sEdtJBYLBX;
		private DevExpress.XtraEditors.SpinEdit sEdtJBYLJJ;

		/// <summary>
		/// Detail rows for this person, period and CID. Tables[0] is either empty, in which case OK
		/// adds a row, or its row 0 is the one the editors bind to.
		/// </summary>
		private readonly DataSet dsWJRYMSSRMX;
		private readonly DataSet dsWjryInfo;
		private readonly int iID;
		private readonly FormParams m_param;
		/// <summary>
		/// The period key is Year and Month joined by a hyphen, so month 7 of year Y gives "Y-7".
		/// It is used both to query rows and to fill column 2 of a new row.
		/// </summary>
		private readonly string strTableCode;
		private string m_ReturnValue;

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.label4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtZFBT = new DevExpress.XtraEditors.SpinEdit();
			this.sEdtHSBT = new DevExpress.XtraEditors.SpinEdit();
			this.label5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtBQF = new DevExpress.XtraEditors.SpinEdit();
			this.label6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtXYF = new DevExpress.XtraEditors.SpinEdit();
			this.label7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtTQF = new DevExpress.XtraEditors.SpinEdit();
			this.label8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtCCBT = new DevExpress.XtraEditors.SpinEdit();
			this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtZNJYJF = new DevExpress.XtraEditors.SpinEdit();
			this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtYYPXF = new DevExpress.XtraEditors.SpinEdit();
			this.label11 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtHj = new DevExpress.XtraEditors.SpinEdit();
			this.label12 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtQT = new DevExpress.XtraEditors.SpinEdit();
			this.label13 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.bnOk = new System.Windows.Forms.Button();
			this.bnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtID = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtIDType = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.txtName = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtJBYLJJ = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtJBYLBX = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			this.sEdtSYBXJ = new DevExpress.XtraEditors.SpinEdit();
			this.sEdtZFGJJ = new DevExpress.XtraEditors.SpinEdit();
			this.numberFormatLabel4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
			((System.ComponentModel.ISupportInitialize)(this.sEdtZFBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtHSBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtBQF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtXYF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtTQF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtCCBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtZNJYJF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtYYPXF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtHj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtQT.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sEdtJBYLJJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtJBYLBX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtSYBXJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtZFGJJ.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.IsCurrency = true;
			this.label3.Location = new System.Drawing.Point(217, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 11;
			this.label3.Text = "身份证照号码：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.IsCurrency = true;
			this.label2.Location = new System.Drawing.Point(11, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 10;
			this.label2.Text = "身份证照类型：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.IsCurrency = true;
			this.label1.Location = new System.Drawing.Point(53, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 8;
			this.label1.Text = "姓名 ：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.IsCurrency = true;
			this.label4.Location = new System.Drawing.Point(25, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 13;
			this.label4.Text = "住房补贴：";
			// 
			// sEdtZFBT
			// 
			this.sEdtZFBT.EditValue = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.sEdtZFBT.Location = new System.Drawing.Point(92, 17);
			this.sEdtZFBT.Name = "sEdtZFBT";
			this.sEdtZFBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtZFBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtZFBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtZFBT.Properties.Mask.EditMask = "n";
			this.sEdtZFBT.Properties.MaxValue = new decimal(new int[] {
																		  999999,
																		  0,
																		  0,
																		  0});
			this.sEdtZFBT.Size = new System.Drawing.Size(83, 21);
			this.sEdtZFBT.TabIndex = 0;
			this.sEdtZFBT.EditValueChanged += new System.EventHandler(this.sEdtZFBT_EditValueChanged);
			this.sEdtZFBT.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// sEdtHSBT
			// 
			this.sEdtHSBT.EditValue = new decimal(new int[] {
																0,
																0,
																0,
																0});
			this.sEdtHSBT.Location = new System.Drawing.Point(274, 17);
			this.sEdtHSBT.Name = "sEdtHSBT";
			this.sEdtHSBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtHSBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtHSBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtHSBT.Properties.Mask.EditMask = "n";
			this.sEdtHSBT.Properties.MaxValue = new decimal(new int[] {
																		  999999,
																		  0,
																		  0,
																		  0});
			this.sEdtHSBT.Size = new System.Drawing.Size(83, 21);
			this.sEdtHSBT.TabIndex = 1;
			this.sEdtHSBT.EditValueChanged += new System.EventHandler(this.sEdtHSBT_EditValueChanged);
			this.sEdtHSBT.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.IsCurrency = true;
			this.label5.Location = new System.Drawing.Point(207, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 15;
			this.label5.Text = "伙食补贴：";
			// 
			// sEdtBQF
			// 
			this.sEdtBQF.EditValue = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			this.sEdtBQF.Location = new System.Drawing.Point(92, 44);
			this.sEdtBQF.Name = "sEdtBQF";
			this.sEdtBQF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtBQF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtBQF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtBQF.Properties.Mask.EditMask = "n";
			this.sEdtBQF.Properties.MaxValue = new decimal(new int[] {
																		 999999,
																		 0,
																		 0,
																		 0});
			this.sEdtBQF.Size = new System.Drawing.Size(83, 21);
			this.sEdtBQF.TabIndex = 3;
			this.sEdtBQF.EditValueChanged += new System.EventHandler(this.sEdtBQF_EditValueChanged);
			this.sEdtBQF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.IsCurrency = true;
			this.label6.Location = new System.Drawing.Point(37, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 19;
			this.label6.Text = "搬迁费：";
			// 
			// sEdtXYF
			// 
			this.sEdtXYF.EditValue = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			this.sEdtXYF.Location = new System.Drawing.Point(460, 17);
			this.sEdtXYF.Name = "sEdtXYF";
			this.sEdtXYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtXYF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtXYF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtXYF.Properties.Mask.EditMask = "n";
			this.sEdtXYF.Properties.MaxValue = new decimal(new int[] {
																		 999999,
																		 0,
																		 0,
																		 0});
			this.sEdtXYF.Size = new System.Drawing.Size(83, 21);
			this.sEdtXYF.TabIndex = 2;
			this.sEdtXYF.EditValueChanged += new System.EventHandler(this.sEdtXYF_EditValueChanged);
			this.sEdtXYF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.IsCurrency = true;
			this.label7.Location = new System.Drawing.Point(397, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 12);
			this.label7.TabIndex = 17;
			this.label7.Text = "洗衣费：";
			// 
			// sEdtTQF
			// 
			this.sEdtTQF.EditValue = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			this.sEdtTQF.Location = new System.Drawing.Point(460, 44);
			this.sEdtTQF.Name = "sEdtTQF";
			this.sEdtTQF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtTQF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtTQF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtTQF.Properties.Mask.EditMask = "n";
			this.sEdtTQF.Properties.MaxValue = new decimal(new int[] {
																		 999999,
																		 0,
																		 0,
																		 0});
			this.sEdtTQF.Size = new System.Drawing.Size(83, 21);
			this.sEdtTQF.TabIndex = 5;
			this.sEdtTQF.EditValueChanged += new System.EventHandler(this.sEdtTQF_EditValueChanged);
			this.sEdtTQF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.IsCurrency = true;
			this.label8.Location = new System.Drawing.Point(397, 49);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 23;
			this.label8.Text = "探亲费：";
			// 
			// sEdtCCBT
			// 
			this.sEdtCCBT.EditValue = new decimal(new int[] {
																0,
																0,
																0,
																0});
			this.sEdtCCBT.Location = new System.Drawing.Point(274, 44);
			this.sEdtCCBT.Name = "sEdtCCBT";
			this.sEdtCCBT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtCCBT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtCCBT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtCCBT.Properties.Mask.EditMask = "n";
			this.sEdtCCBT.Properties.MaxValue = new decimal(new int[] {
																		  999999,
																		  0,
																		  0,
																		  0});
			this.sEdtCCBT.Size = new System.Drawing.Size(83, 21);
			this.sEdtCCBT.TabIndex = 4;
			this.sEdtCCBT.EditValueChanged += new System.EventHandler(this.sEdtCCBT_EditValueChanged);
			this.sEdtCCBT.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.IsCurrency = true;
			this.label9.Location = new System.Drawing.Point(207, 49);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 21;
			this.label9.Text = "出差补贴：";
			// 
			// sEdtZNJYJF
			// 
			this.sEdtZNJYJF.EditValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.sEdtZNJYJF.Location = new System.Drawing.Point(274, 72);
			this.sEdtZNJYJF.Name = "sEdtZNJYJF";
			this.sEdtZNJYJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtZNJYJF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtZNJYJF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtZNJYJF.Properties.Mask.EditMask = "n";
			this.sEdtZNJYJF.Properties.MaxValue = new decimal(new int[] {
																			999999,
																			0,
																			0,
																			0});
			this.sEdtZNJYJF.Size = new System.Drawing.Size(83, 21);
			this.sEdtZNJYJF.TabIndex = 7;
			this.sEdtZNJYJF.EditValueChanged += new System.EventHandler(this.sEdtZNJYJF_EditValueChanged);
			this.sEdtZNJYJF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.IsCurrency = true;
			this.label10.Location = new System.Drawing.Point(183, 78);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(89, 12);
			this.label10.TabIndex = 27;
			this.label10.Text = "子女教育经费：";
			// 
			// sEdtYYPXF
			// 
			this.sEdtYYPXF.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.sEdtYYPXF.Location = new System.Drawing.Point(92, 72);
			this.sEdtYYPXF.Name = "sEdtYYPXF";
			this.sEdtYYPXF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtYYPXF.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtYYPXF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtYYPXF.Properties.Mask.EditMask = "n";
			this.sEdtYYPXF.Properties.MaxValue = new decimal(new int[] {
																		   999999,
																		   0,
																		   0,
																		   0});
			this.sEdtYYPXF.Size = new System.Drawing.Size(83, 21);
			this.sEdtYYPXF.TabIndex = 6;
			this.sEdtYYPXF.EditValueChanged += new System.EventHandler(this.sEdtYYPXF_EditValueChanged);
			this.sEdtYYPXF.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.IsCurrency = true;
			this.label11.Location = new System.Drawing.Point(13, 78);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(77, 12);
			this.label11.TabIndex = 25;
			this.label11.Text = "语言培训费：";
			// 
			// sEdtHj
			// 
			this.sEdtHj.EditValue = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			this.sEdtHj.Location = new System.Drawing.Point(157, 254);
			this.sEdtHj.Name = "sEdtHj";
			this.sEdtHj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtHj.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtHj.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtHj.Properties.ReadOnly = true;
			this.sEdtHj.Size = new System.Drawing.Size(135, 21);
			this.sEdtHj.TabIndex = 2;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.IsCurrency = true;
			this.label12.Location = new System.Drawing.Point(66, 258);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(89, 12);
			this.label12.TabIndex = 31;
			this.label12.Text = "免税项目合计：";
			// 
			// sEdtQT
			// 
			this.sEdtQT.EditValue = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			this.sEdtQT.Location = new System.Drawing.Point(460, 127);
			this.sEdtQT.Name = "sEdtQT";
			this.sEdtQT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtQT.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtQT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtQT.Properties.Mask.EditMask = "n";
			this.sEdtQT.Properties.MaxValue = new decimal(new int[] {
																		999999,
																		0,
																		0,
																		0});
			this.sEdtQT.Size = new System.Drawing.Size(83, 21);
			this.sEdtQT.TabIndex = 8;
			this.sEdtQT.EditValueChanged += new System.EventHandler(this.sEdtQT_EditValueChanged);
			this.sEdtQT.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.IsCurrency = true;
			this.label13.Location = new System.Drawing.Point(397, 132);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 29;
			this.label13.Text = "其他　：";
			// 
			// bnOk
			// 
			this.bnOk.Location = new System.Drawing.Point(368, 258);
			this.bnOk.Name = "bnOk";
			this.bnOk.Size = new System.Drawing.Size(93, 21);
			this.bnOk.TabIndex = 4;
			this.bnOk.Text = "确定(&C)";
			this.bnOk.UseVisualStyleBackColor = true;
			this.bnOk.Click += new System.EventHandler(this.bnOk_Click);
			// 
			// bnCancel
			// 
			this.bnCancel.Location = new System.Drawing.Point(467, 258);
			this.bnCancel.Name = "bnCancel";
			this.bnCancel.Size = new System.Drawing.Size(93, 21);
			this.bnCancel.TabIndex = 5;
			this.bnCancel.Text = "退出(&X)";
			this.bnCancel.UseVisualStyleBackColor = true;
			this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtID);
			this.groupBox1.Controls.Add(this.txtIDType);
			this.groupBox1.Controls.Add(this.txtName);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(11, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(549, 76);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// txtID
			// 
			this.txtID.IsCurrency = false;
			this.txtID.Location = new System.Drawing.Point(306, 48);
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(190, 12);
			this.txtID.TabIndex = 12;
			// 
			// txtIDType
			// 
			this.txtIDType.IsCurrency = true;
			this.txtIDType.Location = new System.Drawing.Point(101, 48);
			this.txtIDType.Name = "txtIDType";
			this.txtIDType.Size = new System.Drawing.Size(110, 12);
			this.txtIDType.TabIndex = 12;
			// 
			// txtName
			// 
			this.txtName.IsCurrency = false;
			this.txtName.Location = new System.Drawing.Point(101, 25);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(110, 12);
			this.txtName.TabIndex = 12;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.sEdtZFBT);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.sEdtHSBT);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.sEdtXYF);
			this.groupBox2.Controls.Add(this.sEdtQT);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.sEdtBQF);
			this.groupBox2.Controls.Add(this.sEdtZNJYJF);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.sEdtCCBT);
			this.groupBox2.Controls.Add(this.sEdtYYPXF);
			this.groupBox2.Controls.Add(this.numberFormatLabel3);
			this.groupBox2.Controls.Add(this.numberFormatLabel2);
			this.groupBox2.Controls.Add(this.numberFormatLabel4);
			this.groupBox2.Controls.Add(this.numberFormatLabel1);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.sEdtZFGJJ);
			this.groupBox2.Controls.Add(this.sEdtSYBXJ);
			this.groupBox2.Controls.Add(this.sEdtJBYLBX);
			this.groupBox2.Controls.Add(this.sEdtJBYLJJ);
			this.groupBox2.Controls.Add(this.sEdtTQF);
			this.groupBox2.Location = new System.Drawing.Point(11, 85);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(549, 157);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "2";
			this.groupBox2.Text = "免税项目";
			// 
			// numberFormatLabel1
			// 
			this.numberFormatLabel1.AutoSize = true;
			this.numberFormatLabel1.IsCurrency = true;
			this.numberFormatLabel1.Location = new System.Drawing.Point(361, 78);
			this.numberFormatLabel1.Name = "numberFormatLabel1";
			this.numberFormatLabel1.Size = new System.Drawing.Size(89, 12);
			this.numberFormatLabel1.TabIndex = 23;
			this.numberFormatLabel1.Text = "基本养老保险：";
			// 
			// sEdtJBYLJJ
			// 
			this.sEdtJBYLJJ.EditValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.sEdtJBYLJJ.Location = new System.Drawing.Point(460, 72);
			this.sEdtJBYLJJ.Name = "sEdtJBYLJJ";
			this.sEdtJBYLJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtJBYLJJ.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtJBYLJJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtJBYLJJ.Properties.Mask.EditMask = "n";
			this.sEdtJBYLJJ.Properties.MaxValue = new decimal(new int[] {
																			999999,
																			0,
																			0,
																			0});
			this.sEdtJBYLJJ.Size = new System.Drawing.Size(83, 21);
			this.sEdtJBYLJJ.TabIndex = 5;
			this.sEdtJBYLJJ.EditValueChanged += new System.EventHandler(this.sEdtTQF_EditValueChanged);
			this.sEdtJBYLJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// numberFormatLabel2
			// 
			this.numberFormatLabel2.AutoSize = true;
			this.numberFormatLabel2.IsCurrency = true;
			this.numberFormatLabel2.Location = new System.Drawing.Point(1, 105);
			this.numberFormatLabel2.Name = "numberFormatLabel2";
			this.numberFormatLabel2.Size = new System.Drawing.Size(89, 12);
			this.numberFormatLabel2.TabIndex = 23;
			this.numberFormatLabel2.Text = "基本医疗保险：";
			// 
			// sEdtJBYLBX
			// 
			this.sEdtJBYLBX.EditValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.sEdtJBYLBX.Location = new System.Drawing.Point(92, 99);
			this.sEdtJBYLBX.Name = "sEdtJBYLBX";
			this.sEdtJBYLBX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtJBYLBX.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtJBYLBX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtJBYLBX.Properties.Mask.EditMask = "n";
			this.sEdtJBYLBX.Properties.MaxValue = new decimal(new int[] {
																			999999,
																			0,
																			0,
																			0});
			this.sEdtJBYLBX.Size = new System.Drawing.Size(83, 21);
			this.sEdtJBYLBX.TabIndex = 5;
			this.sEdtJBYLBX.EditValueChanged += new System.EventHandler(this.sEdtTQF_EditValueChanged);
			this.sEdtJBYLBX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// numberFormatLabel3
			// 
			this.numberFormatLabel3.AutoSize = true;
			this.numberFormatLabel3.IsCurrency = true;
			this.numberFormatLabel3.Location = new System.Drawing.Point(195, 105);
			this.numberFormatLabel3.Name = "numberFormatLabel3";
			this.numberFormatLabel3.Size = new System.Drawing.Size(77, 12);
			this.numberFormatLabel3.TabIndex = 23;
			this.numberFormatLabel3.Text = "失业保险金：";
			// 
			// sEdtSYBXJ
			// 
			this.sEdtSYBXJ.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.sEdtSYBXJ.Location = new System.Drawing.Point(274, 100);
			this.sEdtSYBXJ.Name = "sEdtSYBXJ";
			this.sEdtSYBXJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtSYBXJ.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtSYBXJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtSYBXJ.Properties.Mask.EditMask = "n";
			this.sEdtSYBXJ.Properties.MaxValue = new decimal(new int[] {
																		   999999,
																		   0,
																		   0,
																		   0});
			this.sEdtSYBXJ.Size = new System.Drawing.Size(83, 21);
			this.sEdtSYBXJ.TabIndex = 5;
			this.sEdtSYBXJ.EditValueChanged += new System.EventHandler(this.sEdtTQF_EditValueChanged);
			this.sEdtSYBXJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// sEdtZFGJJ
			// 
			this.sEdtZFGJJ.EditValue = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			this.sEdtZFGJJ.Location = new System.Drawing.Point(460, 100);
			this.sEdtZFGJJ.Name = "sEdtZFGJJ";
			this.sEdtZFGJJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sEdtZFGJJ.Properties.DisplayFormat.FormatString = "#,##0.00";
			this.sEdtZFGJJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.sEdtZFGJJ.Properties.Mask.EditMask = "n";
			this.sEdtZFGJJ.Properties.MaxValue = new decimal(new int[] {
																		   999999,
																		   0,
																		   0,
																		   0});
			this.sEdtZFGJJ.Size = new System.Drawing.Size(83, 21);
			this.sEdtZFGJJ.TabIndex = 5;
			this.sEdtZFGJJ.EditValueChanged += new System.EventHandler(this.sEdtTQF_EditValueChanged);
			this.sEdtZFGJJ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.sEdtZFBT_Spin);
			// 
			// numberFormatLabel4
			// 
			this.numberFormatLabel4.AutoSize = true;
			this.numberFormatLabel4.IsCurrency = true;
			this.numberFormatLabel4.Location = new System.Drawing.Point(373, 105);
			this.numberFormatLabel4.Name = "numberFormatLabel4";
			this.numberFormatLabel4.Size = new System.Drawing.Size(77, 12);
			this.numberFormatLabel4.TabIndex = 23;
			this.numberFormatLabel4.Text = "住房公积金：";
			// 
			// ForeignStaffTaxExemptIncomeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(599, 294);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bnCancel);
			this.Controls.Add(this.bnOk);
			this.Controls.Add(this.sEdtHj);
			this.Controls.Add(this.label12);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ForeignStaffTaxExemptIncomeForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "外籍人员免税收入明细表";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ForeignStaffTaxExemptIncomeForm_FormClosing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ForeignStaffTaxExemptIncomeForm_KeyUp);
			this.Load += new System.EventHandler(this.ForeignStaffTaxExemptIncomeForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.sEdtZFBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtHSBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtBQF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtXYF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtTQF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtCCBT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtZNJYJF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtYYPXF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtHj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtQT.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sEdtJBYLJJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtJBYLBX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtSYBXJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sEdtZFGJJ.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// This is not a window handle. It stays -1 until OK has saved, then becomes 0, which keeps
		/// FormClosing from replacing ReturnValue with "cancel".
		/// </summary>
		private int windowsHandle = -1;
		/// <summary>
		/// Both DataSets are fetched before InitializeComponent, so they are ready before any
		/// control or handler exists.
		/// </summary>
		public ForeignStaffTaxExemptIncomeForm(FormParams param)
		{
			m_param = param;
			iID = param.NSRID;
			strTableCode = param.Year + "-" + param.Month;
			dsWjryInfo = NSRXX.GetNSRXX(iID);
			// Both the table and its owning DataSet are renamed "WjryInfo".
			dsWjryInfo.Tables[0].TableName = "WjryInfo";
			dsWjryInfo.Tables[0].DataSet.DataSetName = "WjryInfo";
			dsWJRYMSSRMX = WJRYMSSRMX.GetWJRYXX(iID, strTableCode, m_param.CID);
			InitializeComponent();
		}


		/// <summary>
		/// After a successful OK this holds the total as text; after any close before a save it
		/// holds "cancel".
		/// </summary>
		public String ReturnValue
		{
			get { return m_ReturnValue; }
			set { m_ReturnValue = value; }
		}


		/// <summary>
		/// This reads row 0 of the person table without a count check, so that table must hold at
		/// least one row.
		/// </summary>
		private void ForeignStaffTaxExemptIncomeForm_Load(object sender, System.EventArgs e)
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			//加载窗体信息
			txtName.Text = dsWjryInfo.Tables[0].Rows[0]["XMZW"].ToString();
			txtID.Text = dsWjryInfo.Tables[0].Rows[0]["SFZZHM"].ToString();
			String s = dsWjryInfo.Tables[0].Rows[0]["SFZZLX"].ToString();
			// The stored ID-type code is turned into display text through the lookup category
			// named here.
			txtIDType.Text = BizWarppService.GetNameByCode("居留证类型", s);

			//绑定数据
			if (dsWJRYMSSRMX.Tables[0].Rows.Count != 0)
			{
				// Bindings are added only when a detail row exists; otherwise the editors keep
				// their designer zero values. Each "Table.column" path expects the detail table to
				// be named "Table", and formatting is enabled.
				this.sEdtZFBT.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.ZFBT", true));
				this.sEdtHSBT.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.HSBT", true));
				this.sEdtXYF.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.XYF", true));
				this.sEdtBQF.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.BQF", true));
				this.sEdtCCBT.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.CCBT", true));
				this.sEdtTQF.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.TQF", true));
				this.sEdtYYPXF.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.YYPXF", true));
				this.sEdtZNJYJF.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.ZNJYJF", true));
                this.sEdtJBYLJJ.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.JBYLJJ", true));
                // This editor binds to column JBYLBXJ, which is the same column the new-row path
                // fills from it.
                this.sEdtJBYLBX.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.JBYLBXJ", true));
                this.sEdtSYBXJ.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.SYBXJ", true));
                this.sEdtZFGJJ.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.ZFGJJ", true)); 
				
				this.sEdtQT.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.QT", true));
				this.sEdtHj.DataBindings.Add(new Binding("EditValue", dsWJRYMSSRMX, "Table.MSXMHJ", true));
				// This pins the currency manager to row 0, keyed by the table's string form, the
				// same key bnOk_Click uses.
				BindingContext[dsWJRYMSSRMX, dsWJRYMSSRMX.Tables[0].ToString()].Position = 0;
			}
		}



		private void bnCancel_Click(object sender, System.EventArgs e)
		{
			// Since windowsHandle is still -1 here, FormClosing will also set ReturnValue to
			// "cancel".
			this.DialogResult = DialogResult.No;
			Close();
		}



		/// <summary>
		/// On the new-row path, the limit check runs before Rows.Add. An over-limit total therefore
		/// leaves the table untouched and keeps the dialog open.
		/// </summary>
		private void bnOk_Click(object sender, System.EventArgs e)
		{
			//如果无记录新增一条
			if (dsWJRYMSSRMX.Tables[0].Rows.Count == 0)
			{
				DataRow r = dsWJRYMSSRMX.Tables[0].NewRow();
				// Columns 0 to 12 are filled by position: 0, the person id, the period key, then
				// ten amounts in this order, ending with the total. The table's column order must
				// match this. The four insurance and fund columns and the year, period and CID
				// columns are set by name.
				r[0] = 0;
				r[1] = iID;
				r[2] = strTableCode;
				r[3] = this.sEdtZFBT.Value;
				r[4] = this.sEdtHSBT.Value;
				r[5] = this.sEdtXYF.Value;
				r[6] = this.sEdtBQF.Value;
				r[7] = this.sEdtCCBT.Value;
				r[8] = this.sEdtTQF.Value;
				r[9] = this.sEdtYYPXF.Value;
				r[10] = this.sEdtZNJYJF.Value;
				r[11] = this.sEdtQT.Value;
				r[12] = this.sEdtHj.Value;
                r["cYear"] = m_param.Year;
                r["cPeriod"] = m_param.Month;
                r["CID"] = m_param.CID;
                r["JBYLJJ"] = this.sEdtJBYLJJ.Value;
                r["JBYLBXJ"] = this.sEdtJBYLBX.Value;
                r["SYBXJ"] = this.sEdtSYBXJ.Value;
                r["ZFGJJ"] = this.sEdtZFGJJ.Value;
                if (sEdtHj.Value > Declaration.MaxVal)
                {
                    MessageDialog.Show(1070526, Declaration.MaxVal);
                    return;
                }
				dsWJRYMSSRMX.Tables[0].Rows.Add(r);
			}
            else
            {
                if (sEdtHj.Value > Declaration.MaxVal)
                {
                    MessageDialog.Show(1070526, Declaration.MaxVal);
                    return;
                }
                // The position is reset before the writes, so every binding targets row 0.
                BindingContext[dsWJRYMSSRMX, dsWJRYMSSRMX.Tables[0].ToString()].Position = 0;
                // Bound editors write to the row only when validated (the total never is).
                foreach (Binding b in BindingContext[dsWJRYMSSRMX, dsWJRYMSSRMX.Tables[0].ToString()].Bindings)
                {
                    b.WriteValue();
                }
                // This commits the pending edit to the DataRow so that UpdateSet sees the change.
                BindingContext[dsWJRYMSSRMX, dsWJRYMSSRMX.Tables[0].ToString()].EndCurrentEdit();
            }

            // The save happens before the dialog result is set, so a failure here leaves the
            // dialog open with ReturnValue unchanged.
            WJRYMSSRMX.UpdateSet(dsWJRYMSSRMX);
			windowsHandle = 0;
            decimal d = sEdtHj.Value;
            if (d > Declaration.MaxVal)
            {
                MessageDialog.Show(1070526, Declaration.MaxVal);
                return;
            }
            // The total is returned as decimal text in the current culture.
            ReturnValue = d.ToString();
            this.DialogResult = DialogResult.Yes;
            windowsHandle = 0;
			Close();
		}


		/// <summary>
		/// This adds all thirteen amount editors into a double by parsing each decimal's string
		/// form, then parses the sum back into the total. For example, 1200.50 and 300 with the
		/// rest at zero give 1500.5. The total editor has no change handler, so setting it does not
		/// recurse. Each editor is capped at 999999, so the sum is at most 12999987.
		/// </summary>
		public void ChangeDate()
		{
			double m = 0;
			m += double.Parse(sEdtZFBT.Value.ToString());
			m += double.Parse(sEdtHSBT.Value.ToString());
			m += double.Parse(sEdtXYF.Value.ToString());
			m += double.Parse(sEdtBQF.Value.ToString());
			m += double.Parse(sEdtCCBT.Value.ToString());
			m += double.Parse(sEdtTQF.Value.ToString());
			m += double.Parse(sEdtYYPXF.Value.ToString());
			m += double.Parse(sEdtZNJYJF.Value.ToString());
			m += double.Parse(sEdtQT.Value.ToString());
			m += double.Parse(sEdtJBYLJJ.Value.ToString());
			m += double.Parse(sEdtJBYLBX.Value.ToString());
			m += double.Parse(sEdtSYBXJ.Value.ToString());
			m += double.Parse(sEdtZFGJJ.Value.ToString());

			sEdtHj.Value = decimal.Parse(m.ToString());
		}

		private void ForeignStaffTaxExemptIncomeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// windowsHandle becomes 0 only after a save in bnOk_Click, so the cancel button, the
			// close box or Escape all end up here.
			if (windowsHandle != 0)
			{
				ReturnValue = "cancel";
			}
		}

		/// <summary>
		/// All nine named handlers below only recompute the total. The four insurance and fund
		/// editors reuse the sEdtTQF handler.
		/// </summary>
		private void sEdtZFBT_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtHSBT_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtXYF_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtBQF_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtCCBT_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtTQF_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtYYPXF_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtZNJYJF_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void sEdtQT_EditValueChanged(object sender, EventArgs e)
		{
			ChangeDate();
		}

		private void ForeignStaffTaxExemptIncomeForm_KeyUp(object sender, KeyEventArgs e)
		{
			// Because KeyPreview is set, the form sees key-ups first, and Enter moves focus to the
			// next control as Tab would.
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send("{TAB}");
			}
			// Every key-up is marked handled, not only Enter.
			e.Handled = true;
		}

		/// <summary>
		/// This is shared by all thirteen amount editors. Marking the spin as handled stops the
		/// built-in increment, so values change only by typing.
		/// </summary>
		private void sEdtZFBT_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			e.Handled = true;
		}
	}
}
