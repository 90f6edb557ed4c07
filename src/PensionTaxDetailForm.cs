/*
 * Edits one row of a pension-annuity income tax declaration table held by a PTBaseGrid, showing
 * the row's columns in editors and labels and writing edits back. Each editor handler writes its
 * value into the shared DataRow dr, asks the grid's TableAutoCalculate to recompute the columns
 * that depend on that column, then calls setCalculateData to repaint every control from dr. The
 * isFirst flag suppresses those handlers while the form itself assigns control values, and
 * IsChanged records whether the user edited anything. A one-row copy in dtSave holds the row as
 * last loaded or saved, so moving to another row can either save through UpdateTable001 or restore
 * the grid row from that copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Dialog opened over one grid row; it has to be built with the FormParams/PTBaseGrid
    /// constructor, because loading and every handler go through m_grid.
    /// </summary>
    public class PensionTaxDetailForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel2;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel3;
        private DevExpress.XtraEditors.SpinEdit textNJZFJE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel LabelQBNJJFJE;
        private DevExpress.XtraEditors.SpinEdit textQBNJJFJE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel LabelJFBL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel6;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel7;
        private DevExpress.XtraEditors.SpinEdit textYXJCSDS;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SpinEdit txtYKSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label10;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label9;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYBTSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label36;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label32;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSSKCS;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label30;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblSL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label28;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label26;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYNSSDE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel8;
        private DevExpress.XtraEditors.SpinEdit textJMSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLQNJFS;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private DevExpress.XtraEditors.TextEdit textSRE;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFTYF;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYKJSE;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblJFBL;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel lblYXJCSRE;
        private DevExpress.XtraEditors.LabelControl lblJFBL1;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel LabelYNSSDE;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSFLQG;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel LabelSFLQG;
        /// <summary>
        /// Grid whose GridDataSet.Tables[0] holds the rows being edited; it also performs
        /// recalculation, navigation and saving.
        /// </summary>
        private PTBaseGrid m_grid;
        /// <summary>
        /// Index of the edited row in Tables[0].Rows, also passed as the row handle to
        /// TableAutoCalculate; FoucesRowChanged moves it in step with the grid view.
        /// </summary>
        private int m_RowHandle;
        /// <summary>
        /// Set by IsChange when a handler runs outside loading, cleared after a row is loaded and
        /// after a successful save; it decides whether navigation offers to save and whether Save
        /// does anything.
        /// </summary>
        private bool IsChanged;
        /// <summary>
        /// Current row; handlers write into it directly, so the grid table changes before any save
        /// happens.
        /// </summary>
        private System.Data.DataRow dr;
        private FormParams param;
        /// <summary>
        /// While true, editor handlers neither write to dr nor mark the row changed; set before
        /// loading and by the navigation buttons, cleared at the end of InitShowData.
        /// </summary>
        private bool isFirst;
        private bool isAlert;
        /// <summary>
        /// Schema clone of Tables[0] holding a single row, refreshed at load, after each successful
        /// save and after each move.
        /// </summary>
        private System.Data.DataTable dtSave;

        //下拉框的可选择内容
        private string[] AQXLQ = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };
        private string[] YCXLQ = new string[] { "1", "12" };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The money editors accept up to 99,999,999.99, the decimal built from those bits with
        /// scale 2. Both date editors are read-only, and textYXJCSDS and its caption are hidden.
        /// cmbFTYF is wired on EditValueChanged to cmbFTYF_SelectedIndexChanged, so any change of
        /// its value, including one made in code, raises that handler.
        /// </summary>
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
            this.textNJZFJE = new DevExpress.XtraEditors.SpinEdit();
            this.textQBNJJFJE = new DevExpress.XtraEditors.SpinEdit();
            this.textYXJCSDS = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblJFBL1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSFLQG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFTYF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textSRE = new DevExpress.XtraEditors.TextEdit();
            this.cmbLQNJFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtYKSE = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.LabelYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.textJMSE = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYBTSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYNSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel8 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label36 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label32 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYKJSE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblYXJCSRE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSSKCS = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.LabelSFLQG = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label30 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel7 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblSL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label28 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.LabelJFBL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label26 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.LabelQBNJJFJE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.lblYNSSDE = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.lblJFBL = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNJZFJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQBNJJFJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYXJCSDS.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFLQG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFTYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSRE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLQNJFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJMSE.Properties)).BeginInit();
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
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(728, 78);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblIDCode
            // 
            this.lblIDCode.IsCurrency = false;
            this.lblIDCode.Location = new System.Drawing.Point(602, 22);
            this.lblIDCode.Name = "lblIDCode";
            this.lblIDCode.Size = new System.Drawing.Size(115, 12);
            this.lblIDCode.TabIndex = 6;
            // 
            // lblIDType
            // 
            this.lblIDType.IsCurrency = true;
            this.lblIDType.Location = new System.Drawing.Point(342, 22);
            this.lblIDType.Name = "lblIDType";
            this.lblIDType.Size = new System.Drawing.Size(100, 12);
            this.lblIDType.TabIndex = 4;
            // 
            // lblWorkCode
            // 
            this.lblWorkCode.IsCurrency = false;
            this.lblWorkCode.Location = new System.Drawing.Point(113, 22);
            this.lblWorkCode.Name = "lblWorkCode";
            this.lblWorkCode.Size = new System.Drawing.Size(100, 12);
            this.lblWorkCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.IsCurrency = false;
            this.lblName.Location = new System.Drawing.Point(113, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 12);
            this.lblName.TabIndex = 8;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2006, 8, 31, 0, 0, 0, 0);
            this.dteEnd.Location = new System.Drawing.Point(602, 44);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.ReadOnly = true;
            this.dteEnd.Size = new System.Drawing.Size(100, 21);
            this.dteEnd.TabIndex = 1;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2006, 8, 1, 0, 0, 0, 0);
            this.dteStart.Location = new System.Drawing.Point(342, 44);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.ReadOnly = true;
            this.dteStart.Size = new System.Drawing.Size(100, 21);
            this.dteStart.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(511, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "所得终止日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(250, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "所得起始日期：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(71, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(511, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "身份证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(250, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "身份证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(71, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工号：";
            // 
            // textNJZFJE
            // 
            this.textNJZFJE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNJZFJE.Location = new System.Drawing.Point(343, 54);
            this.textNJZFJE.Name = "textNJZFJE";
            this.textNJZFJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.textNJZFJE.Properties.Mask.EditMask = "n";
            this.textNJZFJE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.textNJZFJE.Size = new System.Drawing.Size(134, 21);
            this.textNJZFJE.TabIndex = 50;
            this.textNJZFJE.EditValueChanged += new System.EventHandler(this.textNJZFJE_EditValueChanged);
            // 
            // textQBNJJFJE
            // 
            this.textQBNJJFJE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textQBNJJFJE.Location = new System.Drawing.Point(606, 54);
            this.textQBNJJFJE.Name = "textQBNJJFJE";
            this.textQBNJJFJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.textQBNJJFJE.Properties.Mask.EditMask = "n";
            this.textQBNJJFJE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.textQBNJJFJE.Size = new System.Drawing.Size(101, 21);
            this.textQBNJJFJE.TabIndex = 50;
            this.textQBNJJFJE.EditValueChanged += new System.EventHandler(this.textQBNJJFJE_EditValueChanged);
            // 
            // textYXJCSDS
            // 
            this.textYXJCSDS.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textYXJCSDS.Location = new System.Drawing.Point(606, 92);
            this.textYXJCSDS.Name = "textYXJCSDS";
            this.textYXJCSDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.textYXJCSDS.Properties.Mask.EditMask = "n";
            this.textYXJCSDS.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.textYXJCSDS.Size = new System.Drawing.Size(101, 21);
            this.textYXJCSDS.TabIndex = 50;
            this.textYXJCSDS.Visible = false;
            this.textYXJCSDS.EditValueChanged += new System.EventHandler(this.textYXJCSDS_EditValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblJFBL1);
            this.groupBox3.Controls.Add(this.cmbSFLQG);
            this.groupBox3.Controls.Add(this.cmbFTYF);
            this.groupBox3.Controls.Add(this.textSRE);
            this.groupBox3.Controls.Add(this.cmbLQNJFS);
            this.groupBox3.Controls.Add(this.txtYKSE);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.LabelYNSSDE);
            this.groupBox3.Controls.Add(this.textJMSE);
            this.groupBox3.Controls.Add(this.textYXJCSDS);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lblYBTSE);
            this.groupBox3.Controls.Add(this.lblYNSE);
            this.groupBox3.Controls.Add(this.textQBNJJFJE);
            this.groupBox3.Controls.Add(this.numberFormatLabel8);
            this.groupBox3.Controls.Add(this.textNJZFJE);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.lblYKJSE);
            this.groupBox3.Controls.Add(this.lblYXJCSRE);
            this.groupBox3.Controls.Add(this.lblSSKCS);
            this.groupBox3.Controls.Add(this.numberFormatLabel9);
            this.groupBox3.Controls.Add(this.LabelSFLQG);
            this.groupBox3.Controls.Add(this.numberFormatLabel2);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.numberFormatLabel7);
            this.groupBox3.Controls.Add(this.lblSL);
            this.groupBox3.Controls.Add(this.numberFormatLabel6);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.LabelJFBL);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.LabelQBNJJFJE);
            this.groupBox3.Controls.Add(this.numberFormatLabel3);
            this.groupBox3.Controls.Add(this.numberFormatLabel1);
            this.groupBox3.Location = new System.Drawing.Point(12, 107);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(728, 276);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "应税信息";
            // 
            // lblJFBL1
            // 
            this.lblJFBL1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblJFBL1.Location = new System.Drawing.Point(157, 103);
            this.lblJFBL1.Name = "lblJFBL1";
            this.lblJFBL1.Size = new System.Drawing.Size(56, 14);
            this.lblJFBL1.TabIndex = 84;
            // 
            // cmbSFLQG
            // 
            this.cmbSFLQG.EditValue = "否";
            this.cmbSFLQG.Location = new System.Drawing.Point(113, 58);
            this.cmbSFLQG.Name = "cmbSFLQG";
            this.cmbSFLQG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbSFLQG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSFLQG.Properties.Items.AddRange(new object[] {
                "是",
                "否"});
            this.cmbSFLQG.Properties.Mask.EditMask = "d2";
            this.cmbSFLQG.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cmbSFLQG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSFLQG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSFLQG.Size = new System.Drawing.Size(102, 21);
            this.cmbSFLQG.TabIndex = 83;
            this.cmbSFLQG.SelectedIndexChanged += new System.EventHandler(this.cmbSFLQG_SelectedIndexChanged);
            // 
            // cmbFTYF
            // 
            this.cmbFTYF.EditValue = "1";
            this.cmbFTYF.Location = new System.Drawing.Point(606, 14);
            this.cmbFTYF.Name = "cmbFTYF";
            this.cmbFTYF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbFTYF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFTYF.Properties.Items.AddRange(new object[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "10",
                "11",
                "12"});
            this.cmbFTYF.Properties.Mask.EditMask = "d2";
            this.cmbFTYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cmbFTYF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFTYF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFTYF.Size = new System.Drawing.Size(100, 21);
            this.cmbFTYF.TabIndex = 83;
            this.cmbFTYF.EditValueChanged += new System.EventHandler(this.cmbFTYF_SelectedIndexChanged);
            // 
            // textSRE
            // 
            this.textSRE.EditValue = "0";
            this.textSRE.Location = new System.Drawing.Point(113, 14);
            this.textSRE.Name = "textSRE";
            this.textSRE.Properties.Mask.EditMask = "n";
            this.textSRE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textSRE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textSRE.Size = new System.Drawing.Size(100, 21);
            this.textSRE.TabIndex = 82;
            this.textSRE.EditValueChanged += new System.EventHandler(this.textSRE_EditValueChanged);
            // 
            // cmbLQNJFS
            // 
            this.cmbLQNJFS.EditValue = "";
            this.cmbLQNJFS.Location = new System.Drawing.Point(342, 14);
            this.cmbLQNJFS.Name = "cmbLQNJFS";
            this.cmbLQNJFS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9.5F);
            this.cmbLQNJFS.Properties.Appearance.Options.UseFont = true;
            this.cmbLQNJFS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbLQNJFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLQNJFS.Properties.Items.AddRange(new object[] {
                "一次性领取",
                "按期领取"});
            this.cmbLQNJFS.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbLQNJFS.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbLQNJFS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbLQNJFS.Size = new System.Drawing.Size(183, 21);
            this.cmbLQNJFS.TabIndex = 81;
            this.cmbLQNJFS.SelectedIndexChanged += new System.EventHandler(this.cmbLQNJFS_SelectedIndexChanged);
            // 
            // txtYKSE
            // 
            this.txtYKSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtYKSE.Location = new System.Drawing.Point(115, 220);
            this.txtYKSE.Name = "txtYKSE";
            this.txtYKSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtYKSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.txtYKSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtYKSE.Properties.Mask.EditMask = "n";
            this.txtYKSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.txtYKSE.Size = new System.Drawing.Size(100, 21);
            this.txtYKSE.TabIndex = 74;
            this.txtYKSE.EditValueChanged += new System.EventHandler(this.txtYKSE_EditValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.IsCurrency = true;
            this.label10.Location = new System.Drawing.Point(44, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 76;
            this.label10.Text = "已扣税额：";
            // 
            // LabelYNSSDE
            // 
            this.LabelYNSSDE.IsCurrency = true;
            this.LabelYNSSDE.Location = new System.Drawing.Point(115, 146);
            this.LabelYNSSDE.Name = "LabelYNSSDE";
            this.LabelYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LabelYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.LabelYNSSDE.TabIndex = 62;
            // 
            // textJMSE
            // 
            this.textJMSE.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textJMSE.Location = new System.Drawing.Point(342, 186);
            this.textJMSE.Name = "textJMSE";
            this.textJMSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.textJMSE.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textJMSE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.textJMSE.Properties.Mask.EditMask = "n";
            this.textJMSE.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 131072 });
            this.textJMSE.Size = new System.Drawing.Size(135, 21);
            this.textJMSE.TabIndex = 73;
            this.textJMSE.EditValueChanged += new System.EventHandler(this.textJMSE_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(523, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "应扣缴税额：";
            // 
            // lblYBTSE
            // 
            this.lblYBTSE.IsCurrency = true;
            this.lblYBTSE.Location = new System.Drawing.Point(342, 225);
            this.lblYBTSE.Name = "lblYBTSE";
            this.lblYBTSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYBTSE.Size = new System.Drawing.Size(135, 12);
            this.lblYBTSE.TabIndex = 72;
            // 
            // lblYNSE
            // 
            this.lblYNSE.IsCurrency = true;
            this.lblYNSE.Location = new System.Drawing.Point(115, 191);
            this.lblYNSE.Name = "lblYNSE";
            this.lblYNSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSE.TabIndex = 68;
            // 
            // numberFormatLabel8
            // 
            this.numberFormatLabel8.AutoSize = true;
            this.numberFormatLabel8.IsCurrency = true;
            this.numberFormatLabel8.Location = new System.Drawing.Point(274, 191);
            this.numberFormatLabel8.Name = "numberFormatLabel8";
            this.numberFormatLabel8.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel8.TabIndex = 67;
            this.numberFormatLabel8.Text = "减免税额：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.IsCurrency = true;
            this.label36.Location = new System.Drawing.Point(44, 191);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 12);
            this.label36.TabIndex = 67;
            this.label36.Text = "应纳税额：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.IsCurrency = true;
            this.label32.Location = new System.Drawing.Point(238, 225);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "应补（退）税额：";
            // 
            // lblYKJSE
            // 
            this.lblYKJSE.IsCurrency = true;
            this.lblYKJSE.Location = new System.Drawing.Point(606, 191);
            this.lblYKJSE.Name = "lblYKJSE";
            this.lblYKJSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYKJSE.Size = new System.Drawing.Size(100, 12);
            this.lblYKJSE.TabIndex = 66;
            // 
            // lblYXJCSRE
            // 
            this.lblYXJCSRE.IsCurrency = true;
            this.lblYXJCSRE.Location = new System.Drawing.Point(379, 97);
            this.lblYXJCSRE.Name = "lblYXJCSRE";
            this.lblYXJCSRE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYXJCSRE.Size = new System.Drawing.Size(100, 12);
            this.lblYXJCSRE.TabIndex = 66;
            // 
            // lblSSKCS
            // 
            this.lblSSKCS.IsCurrency = true;
            this.lblSSKCS.Location = new System.Drawing.Point(606, 146);
            this.lblSSKCS.Name = "lblSSKCS";
            this.lblSSKCS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSSKCS.Size = new System.Drawing.Size(98, 12);
            this.lblSSKCS.TabIndex = 66;
            // 
            // numberFormatLabel9
            // 
            this.numberFormatLabel9.AutoSize = true;
            this.numberFormatLabel9.IsCurrency = true;
            this.numberFormatLabel9.Location = new System.Drawing.Point(250, 19);
            this.numberFormatLabel9.Name = "numberFormatLabel9";
            this.numberFormatLabel9.Size = new System.Drawing.Size(89, 12);
            this.numberFormatLabel9.TabIndex = 1;
            this.numberFormatLabel9.Text = "领取年金方式：";
            // 
            // LabelSFLQG
            // 
            this.LabelSFLQG.AutoSize = true;
            this.LabelSFLQG.IsCurrency = true;
            this.LabelSFLQG.Location = new System.Drawing.Point(12, 63);
            this.LabelSFLQG.Name = "LabelSFLQG";
            this.LabelSFLQG.Size = new System.Drawing.Size(101, 12);
            this.LabelSFLQG.TabIndex = 1;
            this.LabelSFLQG.Text = "是否按期领取过：";
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(535, 19);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel2.TabIndex = 1;
            this.numberFormatLabel2.Text = "分摊月份：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.IsCurrency = true;
            this.label30.Location = new System.Drawing.Point(493, 134);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(107, 36);
            this.label30.TabIndex = 65;
            this.label30.Text = "速算扣除数(根据\r\n应纳税所得额除以\r\n分摊月份数计算)：";
            // 
            // numberFormatLabel7
            // 
            this.numberFormatLabel7.AutoSize = true;
            this.numberFormatLabel7.IsCurrency = true;
            this.numberFormatLabel7.Location = new System.Drawing.Point(511, 89);
            this.numberFormatLabel7.Name = "numberFormatLabel7";
            this.numberFormatLabel7.Size = new System.Drawing.Size(89, 24);
            this.numberFormatLabel7.TabIndex = 1;
            this.numberFormatLabel7.Text = "允许减除的已\r\n缴个人所得税：";
            this.numberFormatLabel7.Visible = false;
            // 
            // lblSL
            // 
            this.lblSL.IsCurrency = true;
            this.lblSL.Location = new System.Drawing.Point(413, 146);
            this.lblSL.Name = "lblSL";
            this.lblSL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSL.Size = new System.Drawing.Size(50, 12);
            this.lblSL.TabIndex = 64;
            // 
            // numberFormatLabel6
            // 
            this.numberFormatLabel6.AutoSize = true;
            this.numberFormatLabel6.IsCurrency = true;
            this.numberFormatLabel6.Location = new System.Drawing.Point(238, 89);
            this.numberFormatLabel6.Name = "numberFormatLabel6";
            this.numberFormatLabel6.Size = new System.Drawing.Size(101, 24);
            this.numberFormatLabel6.TabIndex = 1;
            this.numberFormatLabel6.Text = "允许从收入额中\r\n减除的缴费金额：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.IsCurrency = true;
            this.label28.Location = new System.Drawing.Point(244, 134);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 36);
            this.label28.TabIndex = 63;
            this.label28.Text = "税率(根据应纳\r\n税所得额除以分\r\n摊月份数计算)：";
            // 
            // LabelJFBL
            // 
            this.LabelJFBL.AutoSize = true;
            this.LabelJFBL.IsCurrency = true;
            this.LabelJFBL.Location = new System.Drawing.Point(0, 103);
            this.LabelJFBL.Name = "LabelJFBL";
            this.LabelJFBL.Size = new System.Drawing.Size(113, 12);
            this.LabelJFBL.TabIndex = 1;
            this.LabelJFBL.Text = "2014以前缴付比例：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.IsCurrency = true;
            this.label26.Location = new System.Drawing.Point(20, 146);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 61;
            this.label26.Text = "应纳税所得额：";
            // 
            // LabelQBNJJFJE
            // 
            this.LabelQBNJJFJE.AutoSize = true;
            this.LabelQBNJJFJE.IsCurrency = true;
            this.LabelQBNJJFJE.Location = new System.Drawing.Point(487, 59);
            this.LabelQBNJJFJE.Name = "LabelQBNJJFJE";
            this.LabelQBNJJFJE.Size = new System.Drawing.Size(113, 12);
            this.LabelQBNJJFJE.TabIndex = 1;
            this.LabelQBNJJFJE.Text = "全部年金缴费金额：";
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(250, 51);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.Size = new System.Drawing.Size(89, 24);
            this.numberFormatLabel3.TabIndex = 1;
            this.numberFormatLabel3.Text = "2014以前缴付的\r\n年均缴费金额：";
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(60, 18);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(53, 12);
            this.numberFormatLabel1.TabIndex = 1;
            this.numberFormatLabel1.Text = "收入额：";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(354, 390);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 25);
            this.btnPrevious.TabIndex = 55;
            this.btnPrevious.Text = "上一条(&P)";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(457, 390);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 25);
            this.btnNext.TabIndex = 54;
            this.btnNext.Text = "下一条(&N)";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Location = new System.Drawing.Point(663, 389);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(80, 25);
            this.bnCancel.TabIndex = 56;
            this.bnCancel.Text = "退出(&X)";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            this.bnOK.Location = new System.Drawing.Point(560, 390);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(80, 25);
            this.bnOK.TabIndex = 53;
            this.bnOK.Text = "保存(&S)";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // lblYNSSDE
            // 
            this.lblYNSSDE.IsCurrency = true;
            this.lblYNSSDE.Location = new System.Drawing.Point(109, 358);
            this.lblYNSSDE.Name = "lblYNSSDE";
            this.lblYNSSDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblYNSSDE.Size = new System.Drawing.Size(100, 12);
            this.lblYNSSDE.TabIndex = 62;
            this.lblYNSSDE.Visible = false;
            // 
            // lblJFBL
            // 
            this.lblJFBL.IsCurrency = true;
            this.lblJFBL.Location = new System.Drawing.Point(12, 358);
            this.lblJFBL.Name = "lblJFBL";
            this.lblJFBL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblJFBL.Size = new System.Drawing.Size(100, 12);
            this.lblJFBL.TabIndex = 66;
            // 
            // PensionTaxDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(762, 427);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblYNSSDE);
            this.Controls.Add(this.lblJFBL);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PensionTaxDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领取年金个人所得税申报明细表";
            this.Load += new System.EventHandler(this.PensionTaxDetailForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNJZFJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQBNJJFJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYXJCSDS.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSFLQG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFTYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSRE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLQNJFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYKSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJMSE.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the controls only; param and m_grid stay null, while PensionTaxDetailForm_Load
        /// and the handlers read m_grid.
        /// </summary>
        public PensionTaxDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用于取得主窗口grid控件的引用。
        /// </summary>
        public PensionTaxDetailForm(FormParams fparam, PTBaseGrid grid)
        {
            this.param = fparam;
            this.m_grid = grid;
            this.m_RowHandle = param.RowHandle;
            // Called with the row handle before InitializeComponent, so the grid's expression
            // engine is set up for this row before any control exists or any handler can fire.
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
            // For a grid flagged IsBuBao, the two navigation buttons are handed to
            // Declaration.InitBuBaoButton.
            if (m_grid.IsBuBao)
            {
                Declaration.InitBuBaoButton(btnNext, btnPrevious);
            }
        }

        /// <summary>
        /// 初始化界面数据源
        /// </summary>
        private void InitShowData()
        {

            // Re-points dr at the row for m_RowHandle; this runs at load and again after each
            // move.
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];

            // Declaration.SetRowDataZero runs before any column is read, and F05018050 gets the
            // fixed income-type text on every load. The row is therefore touched even if nothing
            // is edited, and the dtSave copy taken in Load includes both changes.
            Declaration.SetRowDataZero(dr);
            dr["F05018050"] = "领取年金收入";
            SetButtonEnabled();

            //主表上部显示
            if (dr["F05018010"] != null)
            {
                // A DataRow indexer returns DBNull rather than null for an empty cell, so these
                // checks pass and an empty cell shows as empty text.
                this.lblWorkCode.Text = dr["F05018010"].ToString();

            }
            if (dr["F05018030"] != null)
            {
                this.lblIDType.Text = dr["F05018030"].ToString();

            }
            if (dr["F05018040"] != null)
            {
                this.lblIDCode.Text = dr["F05018040"].ToString();
            }
            if (dr["F05018020"] != null)
            {
                this.lblName.Text = dr["F05018020"].ToString();
            }

            //所得起止日期
            DateTime s, e;
            // Dates are shown as year-month-day with no zero padding, so month 3 gives -3- rather
            // than -03-. An empty or missing cell clears the editor instead.
            if (!(dr["F05018060"] == null) && dr["F05018060"].ToString().Length > 0)
            {
                s = DateTime.Parse(dr["F05018060"].ToString());
                this.dteStart.Text = s.Year.ToString() + "-" + s.Month.ToString() + "-" + s.Day.ToString();
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }

            if (!(dr["F05018070"] == null) && dr["F05018070"].ToString().Length > 0)
            {
                e = DateTime.Parse(dr["F05018070"].ToString());
                this.dteEnd.Text = e.Year.ToString() + "-" + e.Month.ToString() + "-" + e.Day.ToString();
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }

            // When called from Load or after navigation isFirst is still true here, so filling the
            // calculated controls neither writes back nor marks changes.
            setCalculateData();

            // Both flags are reset last: the row starts unchanged, and handlers become live only
            // after every control holds the row's values.
            this.IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// 根据接收的年金的领取方式的文本获取对应的领取方式的代码
        /// 去除之前代码中存在的值为“未确定”的情况
        /// </summary>
        /// <param name="LQ_MC"></param>
        /// <returns></returns>
        private string getLQFS_DM(string LQ_MC)
        {
            // Only the exact text for periodic collection maps to 1. The one-time text, an empty
            // cell or any other text all map to 0, so such rows take the one-time branch in
            // setCalculateData.
            switch (LQ_MC)
            {
                case "一次性领取":
                    return "0";
                case "按期领取":
                    return "1";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// 根据当前行的数据刷新界面控件
        /// </summary>
        private void setCalculateData()
        {
            // Shown taxable income is income minus the allowed deduction in F05018140; for
            // example, income 10000 and deduction 2000 give 8000. Both go through double.Parse, so
            // F05018140 must be numeric whenever F05018080 is non-empty.
            if (dr["F05018080"].ToString() != "")
            {
                textSRE.Text = dr["F05018080"].ToString();
                string m_SRE = dr["F05018080"].ToString();
                string m_CJ = dr["F05018140"].ToString();
                double SRE = double.Parse(m_SRE);
                double CJ = double.Parse(m_CJ);
                LabelYNSSDE.Text = Convert.ToString(SRE - CJ);
            }
            else
            {
                textSRE.Text = "0";
                LabelYNSSDE.Text = "0";
            }

            // isFirst is forced true while the method and month controls are set. Assigning
            // cmbLQNJFS.SelectedIndex and cmbFTYF.Text raises their handlers, which would
            // otherwise write into dr and call back into this method. The caller's value is
            // restored afterwards.
            bool wasFirst = isFirst;
            isFirst = true;
            // One-time collection (code 0) gets month count 1 and shows the total-contribution and
            // ratio fields; periodic gets 12 and hides them. These assignments run after the
            // handlers' own visibility changes, so they decide what is finally shown.
            if (getLQFS_DM(dr["F05018090"].ToString()) != "1")
            {
                this.cmbFTYF.Text = "1";
                this.cmbFTYF.Properties.ReadOnly = true;

                //领取方式通过下拉框的索引设置，不直接使用行中的文本
                this.cmbLQNJFS.SelectedIndex = 0;
                LabelQBNJJFJE.Visible = true;
                textQBNJJFJE.Visible = true;
                LabelJFBL.Visible = true;
                lblJFBL1.Visible = true;
            }
            else
            {
                this.cmbFTYF.Text = "12";
                this.cmbFTYF.Properties.ReadOnly = true;
                cmbLQNJFS.SelectedIndex = 1;

                LabelQBNJJFJE.Visible = false;
                textQBNJJFJE.Visible = false;
                LabelJFBL.Visible = false;
                lblJFBL1.Visible = false;
            }
            // A stored month count overrides the branch default above, so the value a handler
            // wrote into F05018100 before calling here is the one displayed.
            if (dr["F05018100"].ToString() != "")
            {
                cmbFTYF.Text = dr["F05018100"].ToString();
            }
            else
            {
                cmbFTYF.Text = "1";
            }
            isFirst = wasFirst;

            // F05018150 holding 1 shows yes; 0, empty or anything else shows no.
            if (dr["F05018150"].ToString() != "")
            {
                if (dr["F05018150"].ToString() == "1")
                {
                    this.cmbSFLQG.Text = "是";
                }
                else
                {
                    this.cmbSFLQG.Text = "否";
                }
            }
            else
            {
                this.cmbSFLQG.Text = "否";
            }

            // Unlike the two combos above, the editors below are assigned with isFirst as the
            // caller left it. When this is called from a handler, their own change handlers can
            // run again if the value differs.
            if (dr["F05018110"].ToString() != "")
            {
                textNJZFJE.Text = dr["F05018110"].ToString();
            }
            else
            {
                textNJZFJE.Text = "0";
            }

            if (dr["F05018120"].ToString() != "")
            {
                textQBNJJFJE.Text = dr["F05018120"].ToString();
            }
            else
            {
                textQBNJJFJE.Text = "0";
            }


            // The contribution ratio is stored as a number and formatted by
            // Declaration.SLConvertFloatToStr_JFBL. UpdateRow converts the label text back with
            // JFBLConvertStrToDecimal, so the two conversions must stay inverse.
            if (dr["F05018130"].ToString() != "")
            {
                lblJFBL1.Text = dr["F05018130"].ToString();
                if (lblJFBL1.Text!="")
                {
                    lblJFBL1.Text = Declaration.SLConvertFloatToStr_JFBL(double.Parse(lblJFBL1.Text.ToString()));
                }
                else
                {
                    lblJFBL1.Text = "0";
                }
            }
            else
            {
                lblJFBL1.Text = "0";
            }


            if (dr["F05018140"].ToString() != "")
            {
                lblYXJCSRE.Text = dr["F05018140"].ToString();
            }
            else
            {
                lblYXJCSRE.Text = "0";
            }

            // The hidden lblYNSSDE mirrors the stored F05018160, which UpdateRow writes back; the
            // visible LabelYNSSDE holds the difference computed at the top.
            if (dr["F05018160"].ToString() != "")
            {
                lblYNSSDE.Text = dr["F05018160"].ToString();
            }
            else
            {
                lblYNSSDE.Text = "0";
            }

            // The tax rate follows the same display-and-store round trip as the ratio, through
            // SLConvertFloatToStr and SLConvertStrToDecimal.
            if (dr["F05018170"].ToString() != "")
            {
                string srt = dr["F05018170"].ToString();
                if (srt != "")
                {
                    lblSL.Text = Declaration.SLConvertFloatToStr(double.Parse(srt));
                }
                else
                {
                    lblSL.Text = "0";
                }

            }
            else
            {
                lblSL.Text = "0";
            }

            if (dr["F05018180"].ToString() != "")
            {
                lblSSKCS.Text = dr["F05018180"].ToString();
            }
            else
            {
                lblSSKCS.Text = "0";
            }

            if (dr["F05018190"].ToString() != "")
            {
                lblYNSE.Text = dr["F05018190"].ToString();
            }
            else
            {
                lblYNSE.Text = "0";
            }

            if (dr["F05018200"].ToString() != "")
            {
                textJMSE.Text = dr["F05018200"].ToString();
            }
            else
            {
                textJMSE.Text = "0";
            }

            if (dr["F05018210"].ToString() != "")
            {
                lblYKJSE.Text = dr["F05018210"].ToString();
            }
            else
            {
                lblYKJSE.Text = "0";
            }
            if (dr["F05018230"].ToString() != "")
            {
                this.lblYBTSE.Text = dr["F05018230"].ToString();

                //库中不能保存空值，保存了一个空值，影响数据差额采集
                if (lblYBTSE.Text != "")
                {
                    // Amounts below the limit from CarShipTaxCfg.GetZdbzValue() display as 0.
                    // Because UpdateRow copies lblYBTSE back to F05018230, saving then stores 0
                    // for them.
                    if (double.Parse(dr["F05018230"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                    {
                        lblYBTSE.Text = "0";
                    }
                }
                else
                {
                    lblYBTSE.Text = "0";
                }

            }
            else
            {
                lblYBTSE.Text = "0";
            }

            if (dr["F05018220"].ToString() != "")
            {
                txtYKSE.Text = dr["F05018220"].ToString();
            }
            else
            {
                txtYKSE.Text = "0";
            }
        }

        /// <summary>
        /// 控件值更改时
        /// </summary>
        private void IsChange()
        {
            // Loading and navigation keep isFirst true, so only edits made after a row is shown
            // mark it changed.
            if (!isFirst)
            {
                IsChanged = true;
            }
        }

        /// <summary>
        /// 设置按钮可用性
        /// </summary>
        private void SetButtonEnabled()
        {
            // Previous is enabled past the first row and Next before the last; with 3 rows, handle
            // 0 enables only Next and handle 2 only Previous. FoucesRowChanged relies on this to
            // keep m_RowHandle inside the table.
            if (m_RowHandle > 0)
            {
                btnPrevious.Enabled = true;
            }
            else
            {
                btnPrevious.Enabled = false;

            }
            if (m_RowHandle < m_grid.GridDataSet.Tables[0].Rows.Count - 1)
            {
                btnNext.Enabled = true;
            }

            else
            {
                btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// 数据改变
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            // Pending edits are first copied into dr, then the user is asked whether to save. Yes
            // validates the dates and saves; No restores the grid row from the dtSave copy.
            if (this.IsChanged)
            {
                this.UpdateRow();
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    //主表数据的保存部分
                    string pro = Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
                    if (pro != "")
                    {
                        IndividualSBMXLog.ErrorMessage(this, pro);
                        MessageDialog.Show(1070601, pro);
                        isFirst = false;
                        // A date error cancels the move. isFirst is reset here because
                        // InitShowData, which normally clears it, will not run.
                        return;
                    }
                    // The move below goes ahead after this call whether the save succeeded or not.
                    UpdateTable001();
                }
                else
                {
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);
                }
            }

            //移动
            if (IsMoveNext)
            {
                // The handle and the grid view's focused row move together, so later calls refer
                // to the same row.
                m_RowHandle++;
                m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle--;
                m_grid.grdvPTBase.MovePrev();
            }

            //加载新行的数据
            InitShowData();
            //数据刷新
            Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }

        /// <summary>
        /// Copies the controls back into dr and stamps ModifiedTime and Operator. A control with
        /// blank text leaves its column unchanged. The method column takes the combo text, and the
        /// yes/no column gets 1 for index 0 and 0 otherwise.
        /// </summary>
        private void UpdateRow()
        {
            dr["F05018010"] = lblWorkCode.Text;
            dr["F05018030"] = lblIDType.Text;
            dr["F05018040"] = lblIDCode.Text;
            dr["F05018020"] = lblName.Text;
            dr["ModifiedTime"] = DateTime.Now;
            dr["Operator"] = GlobalInfo.SysInfo.CurrentOperator;

            if (!string.IsNullOrEmpty(dteStart.Text.Trim()))
            {
                dr["F05018060"] = DateTime.Parse(this.dteStart.Text);
            }
            if (!string.IsNullOrEmpty(dteEnd.Text.Trim()))
            {
                dr["F05018070"] = DateTime.Parse(this.dteEnd.Text);
            }


            if (!string.IsNullOrEmpty(cmbLQNJFS.Text.Trim()))
            {
                dr["F05018090"] = cmbLQNJFS.Text.Trim();
            }
            if (!string.IsNullOrEmpty(cmbFTYF.Text.Trim()))
            {
                dr["F05018100"] = cmbFTYF.Text;
            }


            if (!string.IsNullOrEmpty(textNJZFJE.Text.Trim()))
            {
                dr["F05018110"] = textNJZFJE.Text;
            }
            if (!string.IsNullOrEmpty(textQBNJJFJE.Text.Trim()))
            {
                dr["F05018120"] = textQBNJJFJE.Text;
            }
            if (!string.IsNullOrEmpty(lblJFBL1.Text.Trim()))
            {
                dr["F05018130"] = Declaration.JFBLConvertStrToDecimal(lblJFBL1.Text);
            }
            if (!string.IsNullOrEmpty(lblYXJCSRE.Text.Trim()))
            {
                dr["F05018140"] = lblYXJCSRE.Text;
            }
            if (!string.IsNullOrEmpty(cmbSFLQG.Text.Trim()))
            {
                if (this.cmbSFLQG.SelectedIndex == 0)
                {
                    dr["F05018150"] = "1";
                }
                else
                {
                    dr["F05018150"] = "0";
                }
            }
            if (!string.IsNullOrEmpty(txtYKSE.Text.Trim()))
            {
                dr["F05018220"] = txtYKSE.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSSDE.Text.Trim()))
            {
                dr["F05018160"] = lblYNSSDE.Text;
            }
            if (!string.IsNullOrEmpty(lblSL.Text.Trim()))
            {
                dr["F05018170"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
            }
            if (!string.IsNullOrEmpty(lblSSKCS.Text.Trim()))
            {
                dr["F05018180"] = lblSSKCS.Text;
            }
            if (!string.IsNullOrEmpty(lblYNSE.Text.Trim()))
            {
                dr["F05018190"] = lblYNSE.Text;
            }
            if (!string.IsNullOrEmpty(textJMSE.Text.Trim()))
            {
                dr["F05018200"] = textJMSE.Text;
            }
            if (!string.IsNullOrEmpty(lblYBTSE.Text.Trim()))
            {
                dr["F05018230"] = lblYBTSE.Text;
            }
        }

        /// <summary>
        /// Follows the same rule as IsChange: marks the row changed unless isFirst is set.
        /// </summary>
        private void AotuCalculate()
        {
            if (!isFirst)
            {
                IsChanged = true;
            }
        }

        /// <summary>
        /// 更新到数据库
        /// </summary>
        /// <returns></returns>
        private void UpdateTable001()
        {
            // A true result from m_grid.UpdateData counts as saved, so the row is marked unchanged
            // and dtSave is refreshed from dr. A false result or an exception leaves IsChanged and
            // dtSave as they were, and an exception is reported only as a message.
            try
            {
                //保存
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    this.IsChanged = false;
                    Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070609);
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070610);
            }
        }

        private void PensionTaxDetailForm_Load(object sender, System.EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // isFirst must be true before InitShowData so that filling the controls does not run
            // the edit handlers; InitShowData clears it at the end.
            isFirst = true;
            InitShowData();
            // dtSave is built after InitShowData, so its copy already holds the SetRowDataZero and
            // F05018050 changes.
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow drNew = dtSave.NewRow();
            Declaration.ReturnSaveRow(drNew, dr);
            dtSave.Rows.Add(drNew);
            Declaration.ControlState(this);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            // Set before moving so the controls refilled for the next row do not count as edits;
            // FoucesRowChanged still reads IsChanged as the earlier edits left it.
            isFirst = true;
            FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }

        /// <summary>
        /// 确保已经扣缴税额小于应扣缴税额
        /// 用于保存前的数据验证
        /// </summary>
        /// <returns></returns>
        private bool checkSJYNSE()
        {
            // Fails when the already-withheld amount in txtYKSE exceeds the amount due in
            // lblYKJSE, for example 500 against 300; equal amounts pass. Either result is also
            // recorded in m_grid.IsHaveError.
            if (Declaration.GetConrolValue(lblYKJSE) < Declaration.GetConrolValue(txtYKSE))
            {
                MessageBox.Show("已扣缴税额大于应扣缴税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            else
            {
                m_grid.IsHaveError = false;
                return true;
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bnOK_Click(object sender, System.EventArgs e)
        {
            //其他验证规则
            if (!checkSJYNSE())
            {
                return;
            }
            string pro;
            DateTime strDateTime = dteStart.DateTime;
            // A DateTime equal to DateTime.MinValue is treated as a missing date.
            if (strDateTime.Equals(DateTime.MinValue))
            {
                MessageBox.Show("所得起始日期不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dteStart.Focus();
                return;
            }
            if (dteEnd.DateTime.Equals(DateTime.MinValue))
            {
                MessageBox.Show("所得终止日期不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dteEnd.Focus();
                return;
            }

            // Controls are written into dr before the test. A row in the Added state is saved even
            // without edits; otherwise an unchanged row only gets a notice.
            this.UpdateRow();
            if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
            {
                //验证所得日期
                pro = Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
                if (pro != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, pro);
                    MessageBox.Show("保存失败：" + pro, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //保存
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070607);
            }
        }

        //收入额数据变化时 主要是影响后边的应纳税额的计算
        private void textSRE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // An empty or negative value returns before dr is touched.
                if (string.IsNullOrEmpty(textSRE.Text.Trim()))
                {
                    return;
                }
                if (double.Parse(textSRE.Text) < 0)
                {
                    MessageBox.Show("收入额不能小于0，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dr["F05018080"] = textSRE.Text; //经过简单判断之后给表赋值
                m_grid.TableAutoCalculate(m_RowHandle, "F05018080");//单格数据表达式联动计算
                // The yes/no column is also rewritten from the combo and recalculated, so its
                // dependent columns are refreshed with the new income. With no selection, neither
                // branch runs.
                if (cmbSFLQG.SelectedIndex == 0)
                {
                    dr["F05018150"] = "1";
                    m_grid.TableAutoCalculate(m_RowHandle, "F05018150");//单格数据表达式联动计算
                }
                else if (cmbSFLQG.SelectedIndex == 1)
                {
                    dr["F05018150"] = "0";
                    m_grid.TableAutoCalculate(m_RowHandle, "F05018150");//单格数据表达式联动计算
                }

                setCalculateData(); //所有控件数据更新
            }
            // Reached only when the input was accepted or isFirst is set; the early returns above
            // leave IsChanged untouched.
            IsChange();
        }

        //领取年金方式下拉框变化
        private void cmbLQNJFS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both branches below set the month count and make it read-only. One-time sets 12 and
            // shows the special-case prompt every time it is chosen; periodic sets 1.
            if (!isFirst)
            {
                dr["F05018090"] = cmbLQNJFS.Text; //赋值
                m_grid.TableAutoCalculate(m_RowHandle, "F05018090");//单格数据表达式联动计算
                if (cmbLQNJFS.SelectedIndex == 0) //一次性
                {
                    cmbSFLQG.Visible = true;
                    LabelSFLQG.Visible = true;

                    if (cmbSFLQG.SelectedIndex == 0)
                    {
                        cmbFTYF.Text = "12";
                        cmbFTYF.Properties.ReadOnly = true;

                        LabelQBNJJFJE.Visible = true;
                        textQBNJJFJE.Visible = true;
                        LabelJFBL.Visible = true;
                        lblJFBL1.Visible = true;
                    }
                    else
                    {
                        cmbFTYF.Text = "12";
                        cmbFTYF.Properties.ReadOnly = true;

                        LabelQBNJJFJE.Visible = false;
                        textQBNJJFJE.Visible = false;
                        LabelJFBL.Visible = false;
                        lblJFBL1.Visible = false;
                    }
                    MessageBox.Show("是否属于税法规定的特定情形。", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (cmbLQNJFS.SelectedIndex == 1) //按期
                {
                    cmbSFLQG.Visible = true;
                    LabelSFLQG.Visible = true;

                    if (cmbSFLQG.SelectedIndex == 0)
                    {
                        cmbFTYF.Text = "1";
                        cmbFTYF.Properties.ReadOnly = true;
                        LabelQBNJJFJE.Visible = true;
                        textQBNJJFJE.Visible = true;
                        LabelJFBL.Visible = true;
                        lblJFBL1.Visible = true;
                    }
                    else
                    {
                        cmbFTYF.Text = "1";
                        cmbFTYF.Properties.ReadOnly = true;
                        LabelQBNJJFJE.Visible = false;
                        textQBNJJFJE.Visible = false;
                        LabelJFBL.Visible = false;
                        lblJFBL1.Visible = false;
                    }
                }
                else if (cmbLQNJFS.SelectedIndex == 2)//其他
                {
                    cmbSFLQG.Text = "是";
                    LabelSFLQG.Visible = false;
                    cmbSFLQG.Visible = false;
                    LabelSFLQG.Visible = false;

                    cmbFTYF.Text = "1";

                    LabelQBNJJFJE.Visible = true;
                    textQBNJJFJE.Visible = true;
                    LabelJFBL.Visible = true;
                    lblJFBL1.Visible = true;
                }
                // The chosen month count is stored and recalculated before the refresh, so
                // setCalculateData, which re-reads F05018100, keeps it.
                dr["F05018100"] = cmbFTYF.Text;//赋值
                m_grid.TableAutoCalculate(m_RowHandle, "F05018100");//单格数据表达式联动计算
                setCalculateData(); //对变化数据重新计算
            }
            IsChange();
        }

        //分摊月份数变化时 影响应纳税额的计算
        private void cmbFTYF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Only 1 to 12 is accepted; a value such as 13 shows a message and leaves dr and
                // IsChanged as they were.
                if (double.Parse(cmbFTYF.Text) > 12 || double.Parse(cmbFTYF.Text) < 1)
                {
                    MessageBox.Show("分摊月份必须在1-12范围内，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dr["F05018100"] = cmbFTYF.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05018100");
                setCalculateData(); //对变化数据重新计算
            }

            IsChange();
        }

        //2014以前缴付的年均缴费金额变化时
        private void textNJZFJE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Negative amounts are rejected before dr is written, while zero is accepted.
                if (double.Parse(textNJZFJE.Text) < 0)
                {
                    MessageBox.Show("2014以前缴付的年均缴费金额不能小于0，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dr["F05018110"] = textNJZFJE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05018110");
                setCalculateData();
            }

            IsChange();
        }

        //全部年金缴费金额变化时
        private void textQBNJJFJE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Unlike the other amount editors, this one stores any value without a range
                // check.
                dr["F05018120"] = textQBNJJFJE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05018120");
                setCalculateData();
            }

            IsChange();
        }

        private void textJFBL_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the hidden textYXJCSDS editor; since the body is empty, its changes neither
        /// reach dr nor mark the row changed.
        /// </summary>
        private void textYXJCSDS_EditValueChanged(object sender, EventArgs e)
        {
        }

        //减免税额改变
        private void textJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Negative relief amounts are rejected before dr is written.
                if (double.Parse(textJMSE.Text) < 0)
                {
                    MessageBox.Show("减免税额不能小于0，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dr["F05018200"] = textJMSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05018200");
                setCalculateData();
            }
            IsChange();
        }

        //已扣税额变化
        private void txtYKSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Runs the same withheld-versus-due check as Save; on failure, the value is
                // neither stored in dr nor counted as a change.
                if (!checkSJYNSE())
                {
                    return;
                }
                dr["F05018220"] = txtYKSE.Text;
                m_grid.TableAutoCalculate(m_RowHandle, "F05018220");
                setCalculateData();
            }
            IsChange();
        }

        /// <summary>
        /// 选择是否属于特定情形的时候 影响下边的数据内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSFLQG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                // Yes (index 0) stores 1 and shows the total-contribution and ratio fields, and No
                // stores 0 and hides them. setCalculateData then reapplies visibility according to
                // the collection method.
                if (cmbSFLQG.SelectedIndex == 0)
                {
                    dr["F05018150"] = "1";
                    LabelQBNJJFJE.Visible = true;
                    textQBNJJFJE.Visible = true;
                    LabelJFBL.Visible = true;
                    lblJFBL1.Visible = true;
                    m_grid.TableAutoCalculate(m_RowHandle, "F05018150");
                    setCalculateData();
                }
                else if (cmbSFLQG.SelectedIndex == 1)
                {
                    dr["F05018150"] = "0";
                    LabelQBNJJFJE.Visible = false;
                    textQBNJJFJE.Visible = false;
                    LabelJFBL.Visible = false;
                    lblJFBL1.Visible = false;
                    m_grid.TableAutoCalculate(m_RowHandle, "F05018150");
                    setCalculateData();
                }
            }
            IsChange();
        }
    }
}
