/*
 * Shows one row of the grid's first data table in a fixed-size dialog, lets the user edit a few
 * amounts, and saves through the grid. Editor changes write the value into the row, ask the grid's
 * TableAutoCalculate to recompute dependent columns, and then redisplay every computed column with
 * setCalculateData. A copy of the row is kept in dtSave when the form loads. Declining to save on
 * navigation or close copies it back into the row, and a successful save refreshes it. The flag
 * isFirst mutes the edit handlers while the form fills its own controls, and IsChanged records
 * edits that have not been saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 内退一次性补偿收入明细
    /// </summary>
    public class CompensationIncomeDetailForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private NumberFormatLabel lblIDCode;
        private NumberFormatLabel lblIDType;
        private NumberFormatLabel lblWorkCode;
        private NumberFormatLabel lblName;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private NumberFormatLabel label4;
        private NumberFormatLabel label5;
        private NumberFormatLabel label6;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private NumberFormatLabel label1;
        private Button btnPrevious;
        private Button btnNext;
        private Button bnCancel;
        private Button bnOK;
        private GroupBox groupBox3;
        private NumberFormatLabel label32;
        private NumberFormatLabel lblYNSE;
        private NumberFormatLabel label36;
        private NumberFormatLabel lblSSKCS;
        private NumberFormatLabel label30;
        private NumberFormatLabel lblSL;
        private NumberFormatLabel label28;
        private NumberFormatLabel lblYNSSDE;
        private NumberFormatLabel label26;
        private DevExpress.XtraEditors.SpinEdit txtNTYCXBC;
        private NumberFormatLabel label22;
        private NumberFormatLabel label23;
        private NumberFormatLabel lblFYKCBZ;
        private NumberFormatLabel label20;
        private NumberFormatLabel label16;
        private DevExpress.XtraEditors.SpinEdit txtFTYFS;
        private NumberFormatLabel label15;
        private NumberFormatLabel label14;
        private DevExpress.XtraEditors.SpinEdit txtDYGX;
        private NumberFormatLabel lblYJBCE;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private NumberFormatLabel numberFormatLabel1;
        private NumberFormatLabel lblSJYNSE;
        private NumberFormatLabel lblYJSE;

        /// <summary>
        /// Set by the edit handlers, cleared at the end of InitShowData and after a successful
        /// save; navigation and closing only prompt to save while it is true.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// Owning grid; its GridDataSet.Tables[0] holds the rows shown here, and it performs
        /// recalculation and persistence.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Row currently displayed, reloaded by InitShowData whenever m_RowHandle changes; all
        /// handlers read and write this row directly.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// One-row table with the grid table's schema, built in the Load handler; its single row is
        /// the last loaded or saved state used for rollback.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// Set when a month-count entry below 1 is rejected, so the next Enter key-up does not also
        /// move focus; KeyUp clears it again.
        /// </summary>
        private bool isAlert;
        /// <summary>
        /// While true, the EditValueChanged handlers skip recalculation and IsChange leaves
        /// IsChanged alone; InitShowData always ends by clearing it.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// Index into GridDataSet.Tables[0].Rows; navigation keeps it in step with the grid view's
        /// focused row.
        /// </summary>
        private int m_RowHandle;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="param"></param>
        /// <param name="grid"></param>
        public CompensationIncomeDetailForm(FormParams param, PTBaseGrid grid)
        {
            //初始化变量
            m_grid = grid;
            m_RowHandle = param.RowHandle;
            // The grid's expression engine is prepared for the starting row before any control
            // exists, so nothing can trigger a calculation ahead of it.
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the component container, then the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Four spin editors share one Spin handler that cancels spinning,
        /// and txtNTYCXBC is wired to txtZYKCJZE_EditValueChanged. txtFTYFS only takes whole
        /// numbers and starts at 1. Both date editors start disabled and read-only, and their
        /// values are replaced by InitShowData.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblIDCode = new NumberFormatLabel();
            lblIDType = new NumberFormatLabel();
            lblWorkCode = new NumberFormatLabel();
            lblName = new NumberFormatLabel();
            dteEnd = new DevExpress.XtraEditors.DateEdit();
            dteStart = new DevExpress.XtraEditors.DateEdit();
            label4 = new NumberFormatLabel();
            label5 = new NumberFormatLabel();
            label6 = new NumberFormatLabel();
            label3 = new NumberFormatLabel();
            label2 = new NumberFormatLabel();
            label1 = new NumberFormatLabel();
            btnPrevious = new Button();
            btnNext = new Button();
            bnCancel = new Button();
            bnOK = new Button();
            groupBox3 = new GroupBox();
            label14 = new NumberFormatLabel();
            label32 = new NumberFormatLabel();
            lblYNSE = new NumberFormatLabel();
            label36 = new NumberFormatLabel();
            lblSSKCS = new NumberFormatLabel();
            label30 = new NumberFormatLabel();
            lblSL = new NumberFormatLabel();
            label28 = new NumberFormatLabel();
            lblYNSSDE = new NumberFormatLabel();
            label26 = new NumberFormatLabel();
            txtNTYCXBC = new DevExpress.XtraEditors.SpinEdit();
            txtFTYFS = new DevExpress.XtraEditors.SpinEdit();
            txtDYGX = new DevExpress.XtraEditors.SpinEdit();
            label23 = new NumberFormatLabel();
            label22 = new NumberFormatLabel();
            label15 = new NumberFormatLabel();
            lblFYKCBZ = new NumberFormatLabel();
            lblYJBCE = new NumberFormatLabel();
            label20 = new NumberFormatLabel();
            label16 = new NumberFormatLabel();
            lblSJYNSE = new NumberFormatLabel();
            txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            numberFormatLabel1 = new NumberFormatLabel();
            lblYJSE = new NumberFormatLabel();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dteEnd.Properties).BeginInit();
            ((ISupportInitialize)dteStart.Properties).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)txtNTYCXBC.Properties).BeginInit();
            ((ISupportInitialize)txtFTYFS.Properties).BeginInit();
            ((ISupportInitialize)txtDYGX.Properties).BeginInit();
            ((ISupportInitialize)txtYKSE.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblIDCode);
            groupBox1.Controls.Add(lblIDType);
            groupBox1.Controls.Add(lblWorkCode);
            groupBox1.Controls.Add(lblName);
            groupBox1.Controls.Add(dteEnd);
            groupBox1.Controls.Add(dteStart);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(728, 76);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            lblIDCode.IsCurrency = false;
            lblIDCode.Location = new Point(607, 22);
            lblIDCode.Name = "lblIDCode";
            lblIDCode.Size = new Size(115, 12);
            lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            lblIDType.IsCurrency = true;
            lblIDType.Location = new Point(367, 22);
            lblIDType.Name = "lblIDType";
            lblIDType.Size = new Size(100, 12);
            lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            lblWorkCode.IsCurrency = false;
            lblWorkCode.Location = new Point(138, 22);
            lblWorkCode.Name = "lblWorkCode";
            lblWorkCode.Size = new Size(100, 12);
            lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            lblName.IsCurrency = true;
            lblName.Location = new Point(138, 48);
            lblName.Name = "lblName";
            lblName.Size = new Size(100, 12);
            lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            dteEnd.EditValue = new DateTime(2006, 8, 31, 0, 0, 0, 0);
            dteEnd.Enabled = false;
            dteEnd.Location = new Point(607, 44);
            dteEnd.Name = "dteEnd";
            dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dteEnd.Properties.ReadOnly = true;
            dteEnd.Size = new Size(100, 21);
            dteEnd.TabIndex = 1;
            dteEnd.EditValueChanged += new EventHandler(dteEnd_EditValueChanged);
            // 
            // dteStart
            // 
            dteStart.EditValue = new DateTime(2006, 8, 1, 0, 0, 0, 0);
            dteStart.Enabled = false;
            dteStart.Location = new Point(367, 44);
            dteStart.Name = "dteStart";
            dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dteStart.Properties.ReadOnly = true;
            dteStart.Size = new Size(100, 21);
            dteStart.TabIndex = 0;
            dteStart.EditValueChanged += new EventHandler(dteStart_EditValueChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.IsCurrency = true;
            label4.Location = new Point(516, 48);
            label4.Name = "label4";
            label4.Size = new Size(89, 12);
            label4.TabIndex = 10;
            label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.IsCurrency = true;
            label5.Location = new Point(275, 48);
            label5.Name = "label5";
            label5.Size = new Size(89, 12);
            label5.TabIndex = 9;
            label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.IsCurrency = true;
            label6.Location = new Point(96, 48);
            label6.Name = "label6";
            label6.Size = new Size(41, 12);
            label6.TabIndex = 7;
            label6.Text = "姓名：";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.IsCurrency = true;
            label3.Location = new Point(516, 22);
            label3.Name = "label3";
            label3.Size = new Size(89, 12);
            label3.TabIndex = 5;
            label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.IsCurrency = true;
            label2.Location = new Point(275, 22);
            label2.Name = "label2";
            label2.Size = new Size(89, 12);
            label2.TabIndex = 3;
            label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.IsCurrency = true;
            label1.Location = new Point(96, 22);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 1;
            label1.Text = "工号：";
            // 
            // btnPrevious
            // 
            btnPrevious.Location = new Point(349, 253);
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Size = new Size(80, 25);
            btnPrevious.TabIndex = 38;
            btnPrevious.Text = "上一条(&P)";
            btnPrevious.UseVisualStyleBackColor = true;
            btnPrevious.Click += new EventHandler(btnPrevious_Click);
            // 
            // btnNext
            // 
            btnNext.Location = new Point(452, 253);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(80, 25);
            btnNext.TabIndex = 37;
            btnNext.Text = "下一条(&N)";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new EventHandler(btnNext_Click);
            // 
            // bnCancel
            // 
            bnCancel.Location = new Point(658, 252);
            bnCancel.Name = "bnCancel";
            bnCancel.Size = new Size(80, 25);
            bnCancel.TabIndex = 39;
            bnCancel.Text = "退出(&X)";
            bnCancel.UseVisualStyleBackColor = true;
            bnCancel.Click += new EventHandler(bnCancel_Click);
            // 
            // bnOK
            // 
            bnOK.Location = new Point(555, 253);
            bnOK.Name = "bnOK";
            bnOK.Size = new Size(80, 25);
            bnOK.TabIndex = 36;
            bnOK.Text = "保存(&S)";
            bnOK.UseVisualStyleBackColor = true;
            bnOK.Click += new EventHandler(bnOK_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(lblYJSE);
            groupBox3.Controls.Add(txtYKSE);
            groupBox3.Controls.Add(numberFormatLabel1);
            groupBox3.Controls.Add(lblSJYNSE);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(lblYNSE);
            groupBox3.Controls.Add(label36);
            groupBox3.Controls.Add(lblSSKCS);
            groupBox3.Controls.Add(label30);
            groupBox3.Controls.Add(lblSL);
            groupBox3.Controls.Add(label28);
            groupBox3.Controls.Add(lblYNSSDE);
            groupBox3.Controls.Add(label26);
            groupBox3.Location = new Point(12, 151);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(728, 95);
            groupBox3.TabIndex = 35;
            groupBox3.TabStop = false;
            groupBox3.Text = "应税信息";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.IsCurrency = true;
            label14.Location = new Point(299, 43);
            label14.Name = "label14";
            label14.Size = new Size(65, 12);
            label14.TabIndex = 69;
            label14.Text = "已缴税额：";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.IsCurrency = true;
            label32.Location = new Point(516, 69);
            label32.Name = "label32";
            label32.Size = new Size(89, 12);
            label32.TabIndex = 71;
            label32.Text = "实际应纳税额：";
            // 
            // lblYNSE
            // 
            lblYNSE.IsCurrency = true;
            lblYNSE.Location = new Point(138, 43);
            lblYNSE.Name = "lblYNSE";
            lblYNSE.RightToLeft = RightToLeft.Yes;
            lblYNSE.Size = new Size(100, 12);
            lblYNSE.TabIndex = 68;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.IsCurrency = true;
            label36.Location = new Point(72, 43);
            label36.Name = "label36";
            label36.Size = new Size(65, 12);
            label36.TabIndex = 67;
            label36.Text = "应纳税额：";
            // 
            // lblSSKCS
            // 
            lblSSKCS.IsCurrency = true;
            lblSSKCS.Location = new Point(607, 20);
            lblSSKCS.Name = "lblSSKCS";
            lblSSKCS.RightToLeft = RightToLeft.Yes;
            lblSSKCS.Size = new Size(100, 12);
            lblSSKCS.TabIndex = 66;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.IsCurrency = true;
            label30.Location = new Point(528, 20);
            label30.Name = "label30";
            label30.Size = new Size(77, 12);
            label30.TabIndex = 65;
            label30.Text = "速算扣除数：";
            // 
            // lblSL
            // 
            lblSL.IsCurrency = true;
            lblSL.Location = new Point(367, 20);
            lblSL.Name = "lblSL";
            lblSL.RightToLeft = RightToLeft.Yes;
            lblSL.Size = new Size(100, 12);
            lblSL.TabIndex = 64;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.IsCurrency = true;
            label28.Location = new Point(323, 20);
            label28.Name = "label28";
            label28.Size = new Size(41, 12);
            label28.TabIndex = 63;
            label28.Text = "税率：";
            // 
            // lblYNSSDE
            // 
            lblYNSSDE.IsCurrency = true;
            lblYNSSDE.Location = new Point(138, 20);
            lblYNSSDE.Name = "lblYNSSDE";
            lblYNSSDE.RightToLeft = RightToLeft.Yes;
            lblYNSSDE.Size = new Size(100, 12);
            lblYNSSDE.TabIndex = 62;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.IsCurrency = true;
            label26.Location = new Point(48, 20);
            label26.Name = "label26";
            label26.Size = new Size(89, 12);
            label26.TabIndex = 61;
            label26.Text = "应纳税所得额：";
            // 
            // txtNTYCXBC
            // 
            txtNTYCXBC.EditValue = 0m;
            txtNTYCXBC.Location = new Point(379, 98);
            txtNTYCXBC.Name = "txtNTYCXBC";
            txtNTYCXBC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            txtNTYCXBC.Properties.DisplayFormat.FormatString = "#,##0.00";
            txtNTYCXBC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtNTYCXBC.Properties.Mask.EditMask = "n";
            txtNTYCXBC.Properties.MaxValue = 99999999.99m;
            txtNTYCXBC.Size = new Size(100, 21);
            txtNTYCXBC.TabIndex = 28;
            txtNTYCXBC.EditValueChanged += new EventHandler(txtZYKCJZE_EditValueChanged);
            txtNTYCXBC.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtGZBNYF_Spin);
            // 
            // txtFTYFS
            // 
            txtFTYFS.EditValue = 1m;
            txtFTYFS.Location = new Point(617, 98);
            txtFTYFS.Name = "txtFTYFS";
            txtFTYFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            txtFTYFS.Properties.IsFloatValue = false;
            txtFTYFS.Properties.Mask.EditMask = "n0";
            txtFTYFS.Properties.MaxValue = 99999999m;
            txtFTYFS.Size = new Size(100, 21);
            txtFTYFS.TabIndex = 29;
            txtFTYFS.EditValueChanged += new EventHandler(txtFTYFS_EditValueChanged);
            txtFTYFS.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtGZBNYF_Spin);
            // 
            // txtDYGX
            // 
            txtDYGX.EditValue = 0m;
            txtDYGX.Location = new Point(151, 98);
            txtDYGX.Name = "txtDYGX";
            txtDYGX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            txtDYGX.Properties.DisplayFormat.FormatString = "#,##0.00";
            txtDYGX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtDYGX.Properties.Mask.EditMask = "n";
            txtDYGX.Properties.MaxValue = 99999999.99m;
            txtDYGX.Size = new Size(100, 21);
            txtDYGX.TabIndex = 27;
            txtDYGX.EditValueChanged += new EventHandler(txtDYGX_EditValueChanged);
            txtDYGX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtGZBNYF_Spin);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.IsCurrency = true;
            label23.Location = new Point(13, 102);
            label23.Name = "label23";
            label23.Size = new Size(137, 12);
            label23.TabIndex = 47;
            label23.Text = "当月工薪应纳税所得额：";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.IsCurrency = true;
            label22.Location = new Point(251, 102);
            label22.Name = "label22";
            label22.Size = new Size(125, 12);
            label22.TabIndex = 49;
            label22.Text = "内退一次性补偿收入：";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.IsCurrency = true;
            label15.Location = new Point(539, 102);
            label15.Name = "label15";
            label15.Size = new Size(77, 12);
            label15.TabIndex = 39;
            label15.Text = "分摊月份数：";
            // 
            // lblFYKCBZ
            // 
            lblFYKCBZ.IsCurrency = true;
            lblFYKCBZ.Location = new Point(381, 130);
            lblFYKCBZ.Name = "lblFYKCBZ";
            lblFYKCBZ.RightToLeft = RightToLeft.Yes;
            lblFYKCBZ.Size = new Size(100, 12);
            lblFYKCBZ.TabIndex = 46;
            // 
            // lblYJBCE
            // 
            lblYJBCE.IsCurrency = true;
            lblYJBCE.Location = new Point(152, 130);
            lblYJBCE.Name = "lblYJBCE";
            lblYJBCE.RightToLeft = RightToLeft.Yes;
            lblYJBCE.Size = new Size(100, 12);
            lblYJBCE.TabIndex = 46;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.IsCurrency = true;
            label20.Location = new Point(287, 130);
            label20.Name = "label20";
            label20.Size = new Size(89, 12);
            label20.TabIndex = 45;
            label20.Text = "费用扣除标准：";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.IsCurrency = true;
            label16.Location = new Point(72, 130);
            label16.Name = "label16";
            label16.Size = new Size(77, 12);
            label16.TabIndex = 41;
            label16.Text = "月均补偿额：";
            // 
            // lblSJYNSE
            // 
            lblSJYNSE.IsCurrency = true;
            lblSJYNSE.Location = new Point(607, 69);
            lblSJYNSE.Name = "lblSJYNSE";
            lblSJYNSE.RightToLeft = RightToLeft.Yes;
            lblSJYNSE.Size = new Size(100, 12);
            lblSJYNSE.TabIndex = 72;
            // 
            // txtYKSE
            // 
            txtYKSE.EditValue = 0m;
            txtYKSE.Location = new Point(611, 38);
            txtYKSE.Name = "txtYKSE";
            txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtYKSE.Properties.Mask.EditMask = "n";
            txtYKSE.Properties.MaxValue = 99999999.99m;
            txtYKSE.Size = new Size(100, 21);
            txtYKSE.TabIndex = 75;
            txtYKSE.EditValueChanged += new EventHandler(txtYKSE_EditValueChanged);
            txtYKSE.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtGZBNYF_Spin);
            // 
            // numberFormatLabel1
            // 
            numberFormatLabel1.AutoSize = true;
            numberFormatLabel1.IsCurrency = true;
            numberFormatLabel1.Location = new Point(540, 43);
            numberFormatLabel1.Name = "numberFormatLabel1";
            numberFormatLabel1.Size = new Size(65, 12);
            numberFormatLabel1.TabIndex = 74;
            numberFormatLabel1.Text = "已扣税额：";
            // 
            // lblYJSE
            // 
            lblYJSE.IsCurrency = true;
            lblYJSE.Location = new Point(367, 43);
            lblYJSE.Name = "lblYJSE";
            lblYJSE.RightToLeft = RightToLeft.Yes;
            lblYJSE.Size = new Size(100, 12);
            lblYJSE.TabIndex = 76;
            // 
            // CompensationIncomeDetailForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(752, 295);
            Controls.Add(btnPrevious);
            Controls.Add(btnNext);
            Controls.Add(bnCancel);
            Controls.Add(bnOK);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(label23);
            Controls.Add(txtDYGX);
            Controls.Add(label22);
            Controls.Add(txtNTYCXBC);
            Controls.Add(label15);
            Controls.Add(lblFYKCBZ);
            Controls.Add(lblYJBCE);
            Controls.Add(label20);
            Controls.Add(txtFTYFS);
            Controls.Add(label16);
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(760, 549);
            MinimizeBox = false;
            MinimumSize = new Size(760, 249);
            Name = "CompensationIncomeDetailForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "内退一次性补偿收入明细";
            Load += new EventHandler(frmPBGRYGZMX_Load);
            KeyUp += new KeyEventHandler(frmPBGRYGZMX_KeyUp);
            FormClosing += new FormClosingEventHandler(CompensationIncomeDetailForm_FormClosing);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dteEnd.Properties).EndInit();
            ((ISupportInitialize)dteStart.Properties).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)txtNTYCXBC.Properties).EndInit();
            ((ISupportInitialize)txtFTYFS.Properties).EndInit();
            ((ISupportInitialize)txtDYGX.Properties).EndInit();
            ((ISupportInitialize)txtYKSE.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 初始化窗口显示数据
        /// </summary>
        private void InitShowData()
        {
            // m_RowHandle is used directly as the table row index, so it must lie within
            // 0..Rows.Count-1.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            Declaration.SetRowDataZero(dr);
            SetButtonEnabled();

            // This value is provisional; setCalculateData overwrites lblFYKCBZ from column
            // F05008160 whenever that column is not null.
            TableInfo tf = new TableInfo(TableName.BA_SRJBXX);
            lblFYKCBZ.Text = Declaration.GetFYKCBZ(tf);

            if (dr["F05008010"] != null)
            {
                lblWorkCode.Text = dr["F05008010"].ToString();
            }
            if (dr["F05008030"] != null)
            {
                lblIDType.Text = dr["F05008030"].ToString();
            }
            if (dr["F05008040"] != null)
            {
                lblIDCode.Text = dr["F05008040"].ToString();
            }
            if (dr["F05008020"] != null)
            {
                lblName.Text = dr["F05008020"].ToString();
            }

            DateTime startDate;
            // An empty date column clears the editor. Otherwise the date is shown as
            // year-month-day without zero padding, so 1 March 2020 becomes "2020-3-1".
            if (dr["F05008060"] != null && dr["F05008060"].ToString().Length > 0)
            {
                startDate = DateTime.Parse(dr["F05008060"].ToString());
                dteStart.Text = startDate.Year + "-" + startDate.Month + "-" + startDate.Day;
            }
            else
            {
                dteStart.Text = string.Empty;
            }
            DateTime endDate;
            if (dr["F05008070"] != null && dr["F05008070"].ToString().Length > 0)
            {
                endDate = DateTime.Parse(dr["F05008070"].ToString());
                dteEnd.Text = endDate.Year + "-" + endDate.Month + "-" + endDate.Day;
            }
            else
            {
                dteEnd.Text = string.Empty;
            }
            // Setting control text here raises their EditValueChanged handlers; callers set
            // isFirst beforehand so those handlers do not recalculate.
            setCalculateData();
            //默认控件为不许使用状态
            ControlState(false);
            // Reset after filling the controls, because the date handlers set IsChanged
            // unconditionally while the row was being displayed.
            IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// 设置修改状态
        /// </summary>
        private void IsChange()
        {
            // Programmatic loads run with isFirst true, so only edits made after loading mark the
            // form as changed.
            if (!isFirst)
                IsChanged = true;
        }


        /// <summary>
        /// 设置计算后显示的数据
        /// </summary>
        private void setCalculateData()
        {
            // Every row shown gets this fixed text in F05008050, so it is also written back on
            // save.
            dr["F05008050"] = "内部退养一次性收入";
            if (dr["F05008160"] != null)
            {
                lblFYKCBZ.Text = dr["F05008160"].ToString();
            }
            if (dr["F05008170"] != null)
            {
                txtDYGX.Text = dr["F05008170"].ToString();
            }
            if (dr["F05008180"] != null)
            {
                txtNTYCXBC.Text = dr["F05008180"].ToString();
            }
            if (dr["F05008190"] != null)
            {
                // An empty or zero month count is displayed as 1. For example, a stored 0 shows
                // "1", and the next UpdateRow stores 1 back into the row.
                if (dr["F05008190"].ToString() == "")
                {
                    txtFTYFS.Text = "1";
                }
                else if (Convert.ToDecimal(dr["F05008190"].ToString()) == 0)
                {
                    txtFTYFS.Text = "1";
                }
                else
                {
                    txtFTYFS.Text = dr["F05008190"].ToString();
                }
            }
            if (dr["F05008200"] != null)
            {
                lblYJBCE.Text = dr["F05008200"].ToString();
            }
            if (dr["F05008210"] != null)
            {
                lblYNSSDE.Text = dr["F05008210"].ToString();
            }
            if (dr["F05008220"] != null)
            {
                // The stored rate is turned into display text here; UpdateRow reverses this with
                // SLConvertStrToDecimal.
                lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05008220"]));
            }
            if (dr["F05008230"] != null)
            {
                lblSSKCS.Text = dr["F05008230"].ToString();
            }
            if (dr["F05008240"] != null)
            {
                lblYNSE.Text = dr["F05008240"].ToString();
            }
            if (dr["F05008250"] != null)
            {
                lblYJSE.Text = dr["F05008250"].ToString();
            }
            if (dr["F05008901"] != null)
            {
                txtYKSE.Text = dr["F05008901"].ToString();
            }
            if (dr["F05008260"] != null)
            {
                lblSJYNSE.Text = dr["F05008260"].ToString();
                // Amounts below the CarShipTaxCfg.GetZdbzValue threshold are displayed as 0, but
                // the row column itself keeps its value until UpdateRow copies "0" back.
                if (Double.Parse(dr["F05008260"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    lblSJYNSE.Text = "0";
                }
            }

        }

        /// <summary>
        /// 设置上下条按钮的状态
        /// </summary>
        private void SetButtonEnabled()
        {
            // Previous is disabled on the first row and Next on the last one. With 5 rows, handle
            // 0 disables Previous and handle 4 disables Next.
            if (m_RowHandle <= 0)
                btnPrevious.Enabled = false;
            else
                btnPrevious.Enabled = true;
            if (m_RowHandle >= m_grid.GridDataSet.Tables[0].Rows.Count - 1)
                btnNext.Enabled = false;
            else
                btnNext.Enabled = true;
        }

        /// <summary>
        /// 焦点行改变后事件的处理
        /// </summary>
        /// <param name="IsMoveNext"></param>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            string strErr;
            // Unsaved edits are either saved, after the same checks as the OK button, or discarded
            // by restoring the row from the snapshot before moving.
            if (IsChanged)
            {
                //询问当前窗体数据是否需要修改
                DialogResult dr1 = MessageDialog.Show(1070611);
                if (dr1 == DialogResult.Yes)
                {
                    UpdateRow();
                    strErr = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                    if (strErr != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, strErr);
                        MessageDialog.Show(1070623, strErr);
                        // Each early return clears isFirst, which the click handler set; otherwise
                        // the edit handlers would stay muted on the current row.
                        isFirst = false;
                        return;
                    }
                    if (!checkSJYNSE())
                    {
                        isFirst = false;
                        return;
                    }
                    // A positive compensation amount requires a month count of at least 1; the
                    // form stays on the current row so it can be corrected.
                    if (Declaration.GetConrolValue(txtNTYCXBC) > 0 && Declaration.GetConrolValue(txtFTYFS) < 1)
                    {
                        MessageDialog.Show(1070625);
                        txtFTYFS.Focus();
                        isFirst = false;
                        return;
                    }
                    UpdateTable001();
                }
                else if (dtSave != null)
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }

            // The row index and the grid view's focus are moved together so that later
            // TableAutoCalculate calls and the view refer to the same row.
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

            // The snapshot is refreshed from the newly shown row, in the same argument order as
            // the Load handler, so a later rollback restores this row rather than the previous
            // one.
            if (dtSave != null)
            {
                Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
            }
        }

        /// <summary>
        /// 更新数据行
        /// </summary>
        private void UpdateRow()
        {
            // Copies the visible values back into the row and stamps ModifiedTime and Operator.
            // Blank texts leave the matching column unchanged.
            dr["F05008010"] = lblWorkCode.Text;
            dr["F05008030"] = lblIDType.Text;
            dr["F05008040"] = lblIDCode.Text;
            dr["F05008020"] = lblName.Text;
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            if (!string.IsNullOrEmpty(dteStart.Text.Trim()))
            {
                dr["F05008060"] = DateTime.Parse(dteStart.Text);
            }
            if (!string.IsNullOrEmpty(dteEnd.Text.Trim()))
            {
                dr["F05008070"] = DateTime.Parse(dteEnd.Text);
            }
            if (!string.IsNullOrEmpty(lblFYKCBZ.Text.Trim()))
            {
                dr["F05008160"] = lblFYKCBZ.Text;
            }
            if (!string.IsNullOrEmpty(txtDYGX.Text.Trim()))
            {
                dr["F05008170"] = txtDYGX.Text;
            }
            if (!string.IsNullOrEmpty(txtNTYCXBC.Text.Trim()))
            {
                dr["F05008180"] = txtNTYCXBC.Text;
            }
            if (!string.IsNullOrEmpty(txtFTYFS.Text.Trim()))
            {
                // The month count is stored as the editor's numeric Value, not as its text.
                dr["F05008190"] = txtFTYFS.Value;
            }

            if (!string.IsNullOrEmpty(lblYJBCE.Text.Trim()))
            {
                dr["F05008200"] = lblYJBCE.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSSDE.Text.Trim()))
            {
                dr["F05008210"] = lblYNSSDE.Text;
            }
            if (!string.IsNullOrEmpty(lblSL.Text.Trim()))
            {
                dr["F05008220"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            }
            if (!string.IsNullOrEmpty(lblSSKCS.Text.Trim()))
            {
                dr["F05008230"] = lblSSKCS.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSE.Text.Trim()))
            {
                dr["F05008240"] = lblYNSE.Text;
            }
            if (!string.IsNullOrEmpty(txtYKSE.Text.Trim()))//已扣缴税额
            {
                dr["F05008901"] = txtYKSE.Text;
            }
            if (!string.IsNullOrEmpty(lblSJYNSE.Text.Trim()))
            {
                dr["F05008260"] = lblSJYNSE.Text;
            }
        }

        /// <summary>
        /// 事件处理系列
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Muting the edit handlers before navigation keeps InitShowData from recalculating the
            // row it loads; FoucesRowChanged clears the flag on every path.
            isFirst = true;
            FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }

        /// <summary>
        /// Checks run in order: tax amounts, then both dates must be set. After that the row is
        /// updated, and it is saved only if it was edited or is a newly added row.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (!checkSJYNSE())
                return;
            if (dteStart.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteStart.Focus();
                return;
            }
            if (dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                MessageDialog.Show(1070605);
                dteEnd.Focus();
                return;
            }

            UpdateRow();
            // A row in the Added state is saved even without edits, so new rows reach the data
            // store.
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                string strErr = Declaration.ValidateDate(dteStart.DateTime, dteEnd.DateTime);
                if (strErr != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, strErr);
                    MessageDialog.Show(1070624, strErr);
                    return;
                }
                if (Declaration.GetConrolValue(txtNTYCXBC) > 0 && Declaration.GetConrolValue(txtFTYFS) < 1)
                {
                    MessageDialog.Show(1070625);
                    txtFTYFS.Focus();
                    return;
                }
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                // On success the snapshot is refreshed from dr, so a later discard returns to the
                // saved state. On failure or on any exception, only a message is shown and
                // IsChanged stays set.
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070608);
                    IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070626);
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070627);
            }
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters: isFirst mutes the handlers while InitShowData fills the controls, and the
        /// snapshot is taken from the loaded row afterwards.
        /// </summary>
        private void frmPBGRYGZMX_Load(object sender, EventArgs e)
        {
            //窗体设置为固定大小
            FormBorderStyle = FormBorderStyle.FixedDialog;
            isFirst = true;
            //显示界面内容。
            InitShowData();
            // Clone copies the schema only, and the single new row receives dr's current values.
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow drSave = dtSave.NewRow();
            Declaration.ReturnSaveRow(drSave, dr);
            dtSave.Rows.Add(drSave);
            Declaration.ControlState(this);
        }
        #region "判断控件可用状态" 
        /// <summary>
        /// 控制控件可用状态
        /// </summary>
        /// <param name="state"></param>
        private void ControlState(bool state)
        {
            //日期
            dteStart.Properties.Enabled = state;
            // Date editors and txtDYGX are turned off by default; InitShowData calls this with
            // false on every row load.
            dteEnd.Properties.Enabled = state;
            txtDYGX.Properties.Enabled = state;
        }
        #endregion
        private void frmPBGRYGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Enter acts as Tab unless the key-up ends a rejected month-count
            // alert.
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            // Both date editors share this handler, and it marks the form changed even during
            // loading; InitShowData resets the flag afterwards.
            IsChanged = true;
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            dteStart_EditValueChanged(sender, e);
        }

        /// <summary>
        /// 分摊月份数改变事件处理(一定要慎用，避免死循环)
        /// </summary>
        private void txtFTYFS_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                decimal decValue = Declaration.GetConrolValue(txtFTYFS);
                // Values below 1 are rejected and the last stored positive count, or 1, is put
                // back. Putting it back can raise this handler again with a valid value, which
                // then goes through the recalculation branch.
                if (Convert.ToDecimal(decValue) < 1)
                {
                    MessageDialog.Show(1070625);
                    if (dr["F05008190"] != null && decimal.Parse(dr["F05008190"].ToString()) > 0)
                    {
                        txtFTYFS.Text = dr["F05008190"].ToString();
                    }
                    else
                    {
                        txtFTYFS.Text = "1";
                    }
                    isAlert = true;
                    return;
                }
                // The new count is written before TableAutoCalculate runs, so the grid
                // recalculates from it, and setCalculateData then redisplays every computed
                // column.
                dr["F05008190"] = txtFTYFS.Value;
                m_grid.TableAutoCalculate(m_RowHandle, "F05008190");
                setCalculateData();

            }
            IsChange();
        }

        private void txtDYGX_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // The edited text goes into the row first, then the grid recalculates for column
                // F05008170 and the computed labels are refreshed.
                dr["F05008170"] = txtDYGX.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05008170");
                setCalculateData();
            }
            IsChange();
        }

        private void CompensationIncomeDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing not to save restores the grid row from the snapshot. Choosing to save runs
            // the month and tax checks, and a failed check keeps the form open by setting
            // e.Cancel.
            if (IsChanged)
            {
                DialogResult dr = MessageDialog.Show(1070502);
                if (dr == DialogResult.Yes)
                {
                    UpdateRow();
                    if (Declaration.GetConrolValue(txtNTYCXBC) > 0 && Declaration.GetConrolValue(txtFTYFS) < 1)
                    {
                        MessageDialog.Show(1070625);
                        txtFTYFS.Focus();
                        e.Cancel = true;
                        return;
                    }
                    // Uses the same comparison as checkSJYNSE but also clears txtYKSE for
                    // re-entry. For example, 100 < 60 + 50 blocks closing.
                    if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(lblYJSE) + Declaration.GetConrolValue(txtYKSE))
                    {
                        MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                        txtYKSE.Text = string.Empty;
                        txtYKSE.Focus();
                        e.Cancel = true;
                        return;
                    }
                    UpdateTable001();
                }
                else if (dtSave != null)
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }
        }

        private void txtGZBNYF_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled stops the buttons, arrow keys or wheel from changing
            // values, so only typed input changes these editors.
            e.Handled = true;
        }

        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Unlike the other handlers, this one sets IsChanged directly, and only when
                // isFirst is false.
                dr["F05008901"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05008901");
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// 检查已扣缴税额是否大于应纳税额
        /// </summary>
        /// <returns></returns>
        private bool checkSJYNSE()
        {
            // The check fails when lblYNSE is below lblYJSE plus txtYKSE. For example, 100 against
            // 60 + 50 = 110 fails and sets the grid's IsHaveError. Any pass clears that flag
            // again.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(lblYJSE) + Declaration.GetConrolValue(txtYKSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                m_grid.IsHaveError = false;
            }
            return true;
        }

        private void txtZYKCJZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Handles txtNTYCXBC edits. The month count is validated first, and the month
                // column is written and recalculated before the compensation column, so the second
                // calculation uses the current count.
                decimal decValue = Declaration.GetConrolValue(txtFTYFS);
                if (Convert.ToDecimal(decValue) < 1)
                {
                    MessageDialog.Show(1070625);
                    if (dr["F05008190"] != null && decimal.Parse(dr["F05008190"].ToString()) > 0)
                    {
                        txtFTYFS.Text = dr["F05008190"].ToString();
                    }
                    else
                    {
                        txtFTYFS.Text = "1";
                    }
                    isAlert = true;
                    return;
                }
                dr["F05008190"] = txtFTYFS.Value;
                m_grid.TableAutoCalculate(m_RowHandle, "F05008190");
                dr["F05008180"] = txtNTYCXBC.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05008180");
                setCalculateData();
            }
            IsChange();
        }
    }
}
