/*
 * Implements a small dialog that rewrites one column of a declaration grid in bulk. The user picks
 * a field, an operator (=, +, -, *, /) and a value, and the value is applied to the selected rows
 * or to every row of the grid view. The load handler turns the table's related import fields into
 * FieldColum items. Each item carries a symbol-to-validator table, CheckAgeInc as its column
 * validator and DisplayError for messages. Picking a field swaps in a fresh value editor, sets its
 * mask and default text and refills the operator list. Pressing OK validates the input, then asks
 * the chosen operator and the chosen column to validate; CheckAgeInc applies field limits, calls
 * BeginReplace for each row and has the grid recalculate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.CodeRelationBizWarppService;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Common;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Changes are written straight into the DataRows behind m_grid's view, and
    /// Declaration.CurrentFYKCBZforZLBJ is set as a side value; the form itself returns no result.
    /// </summary>
    public class frmSetFieldsValue : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Operator picker. After a field is chosen its items hold Operaor objects, and its Text is
        /// the symbol BeginReplace switches on.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit ibmSymyol;
        /// <summary>
        /// loadNewEdit replaces this instance whenever the field selection changes, so code must
        /// always read the editor through this field and not keep an earlier reference.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtValue;
        /// <summary>
        /// When checked, CheckAgeInc writes only the grid's selected rows, except for the deduction
        /// standard field, which always covers every row.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelectLine;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Together with m_Year this forms the first day of the period, which is the default for
        /// the start and end date fields.
        /// </summary>
        private readonly string m_Month;
        private readonly TableInfo m_TableInfo;
        private readonly string m_Year;
        /// <summary>
        /// Grid whose view grdvPTBase supplies row handles, selection and focus, and whose rows are
        /// written.
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Data field name of the grid's focused column, copied at construction; the load handler
        /// preselects the matching field, and an empty value leaves the placeholder selected.
        /// </summary>
        private readonly string FocusColumnName = "";

        /// <summary>
        /// Static, so it is shared by every instance; each constructor call points its Table at the
        /// current table info and resets currentFYKCBZ to 0.
        /// </summary>
        public static FYKCBZInfo ReturnFykcbz = new FYKCBZInfo();

        /// <summary>
        /// Releases the designer components only when disposing, then lets the Form base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column list starts with only the placeholder at index 0, and the
        /// load handler appends one item per field after it. The five operator symbols are initial
        /// items only, because selecting a field clears and refills that list.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ibmSymyol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.chkSelectLine = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmSymyol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectLine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.EditValue = 0;
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(117, 20);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" — 请选择 —", 0, -1)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(160, 21);
            this.imageComboBoxEdit1.TabIndex = 0;
            this.imageComboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "需要修改的列：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "修改为：";
            // 
            // ibmSymyol
            // 
            this.ibmSymyol.EditValue = 0;
            this.ibmSymyol.Location = new System.Drawing.Point(114, 61);
            this.ibmSymyol.Name = "ibmSymyol";
            this.ibmSymyol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ibmSymyol.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" =", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" +", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" -", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" *", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" /", 4, -1)});
            this.ibmSymyol.Size = new System.Drawing.Size(41, 21);
            this.ibmSymyol.TabIndex = 1;
            // 
            // txtValue
            // 
            this.txtValue.EditValue = "0";
            this.txtValue.Location = new System.Drawing.Point(161, 61);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.DisplayFormat.FormatString = "yy-MM-dd";
            this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtValue.Properties.Mask.EditMask = "d";
            this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValue.Size = new System.Drawing.Size(113, 21);
            this.txtValue.TabIndex = 2;
            // 
            // chkSelectLine
            // 
            this.chkSelectLine.EditValue = true;
            this.chkSelectLine.Location = new System.Drawing.Point(114, 97);
            this.chkSelectLine.Name = "chkSelectLine";
            this.chkSelectLine.Properties.Caption = "只修改选择行";
            this.chkSelectLine.Size = new System.Drawing.Size(108, 19);
            this.chkSelectLine.TabIndex = 3;
            this.chkSelectLine.CheckedChanged += new System.EventHandler(this.chkSelectLine_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 21);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(198, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 21);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSetFieldsValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(297, 155);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSelectLine);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ibmSymyol);
            this.Controls.Add(this.imageComboBoxEdit1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(305, 189);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(305, 189);
            this.Name = "frmSetFieldsValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSetFieldsValue";
            this.Load += new System.EventHandler(this.frmSetFieldsValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibmSymyol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectLine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region "构造函数"
        /// <summary>
        /// 设置指定的列的值
        /// </summary>
        /// <param name="sYear" type="string"></param>
        /// <param name="sMonth" type="string"></param>
        /// <param name="grid" type="PTBaseGrid"></param>
        /// <param name="ti" type="PTFrameWork.TableInfo"></param>
        public frmSetFieldsValue(string sYear, string sMonth, PTBaseGrid grid, TableInfo ti)
        {
            // InitializeComponent must run first because the controls it creates are used later.
            // The grid must not be null, since its focus column name is read here.
            this.InitializeComponent();                 
            this.m_Month = sMonth;
            this.m_Year = sYear;
            this.m_grid = grid;
            this.m_TableInfo = ti;
            FocusColumnName = this.m_grid.FocusColumnName;
            this.Text = "整列编辑";

            ReturnFykcbz.Table = ti;
            ReturnFykcbz.currentFYKCBZ = 0;

        }
        #endregion
        #region 方法

        /// <summary>
        /// Chooses the new editor from the selected field's display text. The deduction standard
        /// gets a drop-down of candidate amounts; any other field gets a plain TextEdit with the
        /// designer settings. The selection handler sets masks and default text afterwards, so the
        /// editor resets on every selection change, including a change back to the placeholder.
        /// </summary>
        public void loadNewEdit(string sField)
        {
            // The new editor takes the old one's place (the form may have been scaled).
            System.Drawing.Rectangle bounds = this.txtValue.Bounds;
            if (sField == "费用扣除标准")
            {
                // Disposing the old editor also detaches it from the form's controls, which is why
                // the replacement is added again at the end.
                this.txtValue.Dispose();
                this.txtValue = new DevExpress.XtraEditors.ComboBoxEdit();
                this.txtValue.Location = new System.Drawing.Point(161, 61);
                this.txtValue.Name = "txtValue";
                

                
                // For this table the candidates come either from Declaration for this table or
                // from the service with the flag true; any other table uses the flag false.
                if (m_TableInfo.TableName.ToString() == "EdtPLC011D101") //综合所得
                {
                    // Mode 1 gives one candidate and mode 2 gives one or two; any other mode
                    // leaves the list empty.
                    if (GlobalInfo.SysInfo.FYKCBZYXXZYF == 1)//预先下载
                    {
                        string fykcbz = Declaration.GetFYKCBZ(m_TableInfo);
                        ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(fykcbz);
                    }
                    else if (GlobalInfo.SysInfo.FYKCBZYXXZYF == 2)//网络获取
                    {
                        // Looks up the amount for the GSSKSS year and month and for the
                        // declaration year and month. Both are listed only when they differ after
                        // trimming, e.g. two distinct amounts give two items and equal ones give
                        // one.
                        string szss = BizWarppService.GetFYKCBZValue("01", true, GlobalInfo.SysInfo.GSSKSSYear, GlobalInfo.SysInfo.GSSKSSMonth);
                        string dqss = BizWarppService.GetFYKCBZValue("01", true, GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth);
                        if (szss.Trim()!=dqss.Trim())
                        {
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(szss);
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(dqss);
                        }
                        else
                        {
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(szss);                            
                        }
                    }
                }
                else//分类所得
                {
                    if (GlobalInfo.SysInfo.FYKCBZYXXZYF == 1)//预先下载
                    {
                        // Only the GSSKSS period is looked up in this mode.
                        string sysMRzf = BizWarppService.GetFYKCBZValue("01", false, GlobalInfo.SysInfo.GSSKSSYear, GlobalInfo.SysInfo.GSSKSSMonth);
                        ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(sysMRzf);
                    }
                    else if (GlobalInfo.SysInfo.FYKCBZYXXZYF == 2)//网络获取
                    {
                        string szss = BizWarppService.GetFYKCBZValue("01", false, GlobalInfo.SysInfo.GSSKSSYear, GlobalInfo.SysInfo.GSSKSSMonth);
                        string dqss = BizWarppService.GetFYKCBZValue("01", false, GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth);
                        if (szss.Trim() != dqss.Trim())
                        {
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(szss);
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(dqss);
                        }
                        else
                        {
                            ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties.Items.Add(szss);
                        }

                    }
                }
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).Properties).TextEditStyle =
            DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                // Location, size and tab index repeat the designer values; the bounds are set
                // from the old editor below.
                this.txtValue.Size = new System.Drawing.Size(113, 21);
                // Selecting index 0 shows the first candidate, which in mode 2 is the
                // GSSKSS-period amount; with text editing hidden, the user can only pick from the
                // list.
                this.txtValue.TabIndex = 2;
                ((DevExpress.XtraEditors.ComboBoxEdit)this.txtValue).SelectedIndex = 0;
            }
            else
            {
                // Any other field gets a TextEdit rebuilt with the same settings as the designer's
                // instance.
                this.txtValue.Dispose();
                this.txtValue = new DevExpress.XtraEditors.TextEdit();
                this.txtValue.EditValue = "0";
                this.txtValue.Location = new System.Drawing.Point(161, 61);
                this.txtValue.Name = "txtValue";
                this.txtValue.Properties.DisplayFormat.FormatString = "yy-MM-dd";
                this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.txtValue.Properties.Mask.EditMask = "d";
                this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txtValue.Size = new System.Drawing.Size(113, 21);
                this.txtValue.TabIndex = 2;
            }

            this.txtValue.Bounds = bounds;
            // Adding the new editor to Controls is what makes it visible in place of the disposed
            // one.
            this.Controls.Add(this.txtValue);
        }
        #endregion
        #region 加载项
        /// <summary>
        /// Builds one FieldColum per related import field and appends it after the placeholder, so
        /// field i of the list sits at combo index i + 1.
        /// </summary>
        private void frmSetFieldsValue_Load(object sender, System.EventArgs e)
        {            
            BizValidateDelegate lblModeDelegate;
            Hashtable opertorsTable;
            FieldColum column;

            FormBorderStyle = FormBorderStyle.FixedDialog;
            int index = 0;
            FieldList fieldLst = m_TableInfo.RelateImportFields;
            for (int i = 0; i < fieldLst.lists.Count; i++)
            {
                PeldaLin.IEDP.PTFrameWork.Field fieldItem = fieldLst.lists[i];
                string cbxEdValue = fieldItem.Key;
                string cbxEdText = fieldItem.Value;

                // A fresh symbol-to-validator table is built for each field, so no two columns
                // share one Hashtable instance.
                opertorsTable = new Hashtable();
                lblModeDelegate = new BizValidateDelegate(CheckRegularEqual);
                opertorsTable.Add("=", lblModeDelegate);
                lblModeDelegate = new BizValidateDelegate(CheckRegularPlus);
                opertorsTable.Add("+", lblModeDelegate);
                lblModeDelegate = new BizValidateDelegate(CheckRegularMinus);
                opertorsTable.Add("-", lblModeDelegate);
                lblModeDelegate = new BizValidateDelegate(CheckRegularMultiply);
                opertorsTable.Add("*", lblModeDelegate);
                lblModeDelegate = new BizValidateDelegate(CheckRegularDivision);
                opertorsTable.Add("/", lblModeDelegate);

                new ImageComboBoxItem(cbxEdText, cbxEdValue, ++index);

                // The listed keys get DateTime as the column type and every other key gets Int32;
                // both use the same column validator and error output.
                switch (cbxEdValue)
                {
                    case "所得起始日期":
                    case "所得终止日期":
                    case "所属月份":
                    case "实际工作年限数":
                    case "分摊月份数":
                    case "当月境内工作天数":
                    case "规定月份数":
                    case "当月在华天数":
                    case "费用扣除标准":
                        column = new FieldColum(cbxEdText, cbxEdValue, System.Type.GetType("System.DateTime"), new BizValidateDelegate(CheckAgeInc), opertorsTable, new OutErrMessageDelegate(DisplayError));
                        break;
                    default:
                        column = new FieldColum(cbxEdText, cbxEdValue, System.Type.GetType("System.Int32"), new BizValidateDelegate(CheckAgeInc), opertorsTable, new OutErrMessageDelegate(DisplayError));
                        break;
                }


                imageComboBoxEdit1.Properties.Items.Add(new ImageComboBoxItem(column));
            }
            //使下拉列表的值为焦点列的值
            try
            {
                // The search starts at 1 to skip the placeholder, and the first item whose
                // DataField equals the focused column wins. Setting SelectedIndex raises
                // SelectedIndexChanged, which builds the editor and operator list for that field.
                if (this.FocusColumnName != "")
                {
                    ImageComboBoxItem item = null;
                    for (int commentItem = 1; commentItem < imageComboBoxEdit1.Properties.Items.Count; commentItem++)
                    {
                        item = imageComboBoxEdit1.Properties.Items[commentItem];
                        column = ((FieldColum)item.Value);
                        if (column.DataField == this.FocusColumnName)
                        {
                            imageComboBoxEdit1.SelectedIndex = commentItem;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any failure while matching falls back to the placeholder.
                imageComboBoxEdit1.SelectedIndex = 0;
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Runs on every field selection. It rebuilds the editor through loadNewEdit, then, for a
        /// real field, sets the mask, display format and default text and refills the operator list
        /// from the column's Operators. The mask changes rely on txtValue already being the new
        /// instance, so loadNewEdit must run first.
        /// </summary>
        private void imageComboBoxEdit1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            loadNewEdit(this.imageComboBoxEdit1.Text);
            if (imageComboBoxEdit1.SelectedIndex != -1 && imageComboBoxEdit1.SelectedIndex != 0)
            {
                // Count-type fields take whole numbers (mask d) and default to 1.
                if (this.imageComboBoxEdit1.Text == "所属月份" 
                    || this.imageComboBoxEdit1.Text == "实际工作年限数"
                    || this.imageComboBoxEdit1.Text == "分摊月份数"
                    || this.imageComboBoxEdit1.Text == "当月境内工作天数"
                    || this.imageComboBoxEdit1.Text == "规定月份数"
                    || this.imageComboBoxEdit1.Text == "当月在华天数"
                    )
                {
                    this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    this.txtValue.Properties.Mask.EditMask = "d";
                    this.txtValue.Properties.DisplayFormat.FormatString = "";
                    this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                    this.txtValue.Text = "1";
                }
                else if (this.imageComboBoxEdit1.Text == "所得起始日期" || this.imageComboBoxEdit1.Text == "所得终止日期")
                {
                    this.txtValue.Properties.Mask.EditMask = "d";
                    this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                    this.txtValue.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
                    this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

                    // The default is m_Year-m_Month-01. The end date is one month later minus a
                    // day, e.g. 2024-02-01 becomes 2024-03-01 and then 2024-02-29.
                    DateTime d = DateTime.Parse(this.m_Year + "-" + this.m_Month + "-01");
                    if (this.imageComboBoxEdit1.Text == "所得起始日期")
                    {
                        this.txtValue.Text = d.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        d = d.AddMonths(1);
                        d = d.AddDays(-1);
                        this.txtValue.Text = d.ToString("yyyy-MM-dd");
                    }
                }
                else if (this.imageComboBoxEdit1.Text != "费用扣除标准")
                {
                    this.txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    this.txtValue.Properties.Mask.EditMask = "n";
                    this.txtValue.Properties.DisplayFormat.FormatString = "";
                    this.txtValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                    this.txtValue.Text = "0";
                }

                ImageComboBoxItem imageComboBoxEditItem = ((ImageComboBoxItem)((ComboBoxEdit)this.imageComboBoxEdit1).SelectedItem);
                FieldColum column = (FieldColum)imageComboBoxEditItem.Value;
                // The list is refilled in the order of the column's Operators, and the first
                // operator is selected.
                this.ibmSymyol.Properties.Items.Clear();
                Operaor[] allOperaors = new Operaor[column.Operators.Count];
                column.Operators.CopyTo(allOperaors, 0);
                for (int i = 0; i < allOperaors.Length; i++)
                {
                    this.ibmSymyol.Properties.Items.Add(new ImageComboBoxItem(allOperaors[i]));
                }
                ((ComboBoxEdit)this.ibmSymyol).SelectedIndex = 0;
            }

        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog closes only when both the operator and the column checks pass, or early when
        /// the deduction standard is unchanged. Index 0 (the placeholder) and -1 both mean no field
        /// was chosen, which is reported with message 1070301.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            
            if (imageComboBoxEdit1.SelectedIndex != -1 && imageComboBoxEdit1.SelectedIndex != 0) {

                if (imageComboBoxEdit1.Text.Trim() != "所得起始日期" && imageComboBoxEdit1.Text.Trim() != "所得终止日期") {
                    // For numeric fields a negative value is reset to 0 and a value above
                    // Declaration.MaxVal is rejected, both before any row is touched.
                    if (double.Parse(txtValue.Text) < 0) {
                        txtValue.Text = "0";
                        txtValue.Focus();
                        MessageDialog.Show(1070305);                        
                        return;
                    }
                    if (decimal.Parse(txtValue.Text) > Declaration.MaxVal)
                    {
                        txtValue.Focus();
                        MessageDialog.Show(1070529,Declaration.MaxVal);                        
                        return;
                    }
                } else {
                    // For date fields the year must equal the GSSKSS year, and the month must be
                    // the GSSKSS month or the next one. For example, GSSKSS month 5 accepts 5 or
                    // 6, while month 12 accepts only 12 because 13 never matches.
                    DateTime d = DateTime.Parse(txtValue.Text);
                    int year = d.Year;
                    int month = DateTime.Parse(txtValue.Text).Month;
                    int iGSSKSSYear = int.Parse(SysInfo.GetGSSKSSYear());
                    int iGSSKSSMonth =int.Parse(SysInfo.GetGSSKSSMonth());
                    if (iGSSKSSYear != year) {
                        MessageBox.Show("日期输入不正确！");
                        return;
                    }
                    if (iGSSKSSMonth != month && iGSSKSSMonth + 1 != month) {
                        MessageBox.Show("日期输入不正确！");
                        return;
                    }

                    // Records in Declaration.CurrentFYKCBZforZLBJ the amount returned for the
                    // entered date's year and month.
                    Declaration.CurrentFYKCBZforZLBJ = double.Parse(Declaration.GetFYKCBZValue("01", false, year.ToString(), month.ToString()));                    
                }

                // For the deduction standard the chosen amount is compared with the value in row
                // handle 0. If they are equal the dialog closes without changing any rows;
                // otherwise the new amount goes to Declaration.CurrentFYKCBZforZLBJ. Any parse or
                // row failure here is swallowed, and processing continues to the checks.
                if (this.imageComboBoxEdit1.Text == "费用扣除标准") {
                    ImageComboBoxItem selectedFieldItem = ((ImageComboBoxItem)((ComboBoxEdit)this.imageComboBoxEdit1).SelectedItem);
                    FieldColum column = (FieldColum)selectedFieldItem.Value;
                    string FCol = column.DataField;
                    try {
                        DataRow cur_drow = this.m_grid.grdvPTBase.GetDataRow(0);
                        string value = cur_drow[FCol].ToString();
                        if (double.Parse(value.Trim())==double.Parse(txtValue.Text.Trim()))                            
                        {
                            this.Close();
                            return;
                        }
                        else
                        {
                            Declaration.CurrentFYKCBZforZLBJ=double.Parse(this.txtValue.Text);
                        }
                    } catch (System.Exception) { }
                }


                // The operator check runs first, so a failing operator returns before the column's
                // own check is reached.
                ImageComboBoxItem imeItem = ((ImageComboBoxItem)((ComboBoxEdit)ibmSymyol).SelectedItem);
                IOperator opertor = (IOperator)imeItem.Value;
                if (!opertor.CheckValid()) {                    
                    return;
                }
                ImageComboBoxItem imageComboBoxEditItem = ((ImageComboBoxItem)((ComboBoxEdit)this.imageComboBoxEdit1).SelectedItem);
                FieldColum levelNameColumCheck = (FieldColum)imageComboBoxEditItem.Value;
                if (!levelNameColumCheck.CheckValid()) {
                    return;
                }
                // A failed check returns above and leaves the dialog open for a new value.
                this.Close();
            } else {
                MessageDialog.Show(1070301);
            }
        }

        #region "替换方法"
        /// <summary>
        /// 根据前面所得到的公式，运算所得的值，并且赋值
        /// </summary>
        private void BeginReplace(int Handle,string fieldName,string Symbol){
            // Works on the DataRow behind the given row handle and reads txtValue.Text afresh for
            // each row. A symbol that matches no case leaves the row unchanged.
            DataRow drv = this.m_grid.grdvPTBase.GetDataRow(Handle);
            switch (Symbol)
            {
                case "=":
                    drv[fieldName] = this.txtValue.Text;
                    // For this field the companion values are derived from the entered date, moved
                    // one month ahead and back one day. For example, 2024-04-01 gives 2024-04-30,
                    // so cPeriod becomes "04" and F05001006 becomes that date. A mid-month date
                    // such as 2024-04-15 gives 2024-05-14 and cPeriod "05".
                    if (fieldName == "F05001005")
                    {
                        DateTime bgrq;
                        bgrq = DateTime.Parse(this.txtValue.Text);
                        bgrq = bgrq.AddMonths(1);
                        bgrq = bgrq.AddDays(-1);
                        string sMonth = bgrq.Month.ToString();
                        drv["cPeriod"] = sMonth.Length == 1 ? "0" + sMonth : sMonth;
                        drv["F05001006"] = DateTime.Parse(bgrq.ToString("yyyy-MM-dd"));
                    }
                    break;
                // An empty cell counts as 0, and the sum is capped at Declaration.MaxVal; e.g. a
                // cell of 100 plus 50 writes 150.
                case "+":
                    decimal tv;
                    tv = 0;
                    if (drv[fieldName].ToString() == "")
                    {
                        tv = decimal.Parse(this.txtValue.Text);
                    }
                    else
                    {
                        tv = decimal.Parse(this.txtValue.Text) + decimal.Parse(drv[fieldName].ToString());
                    }
                    if (tv>Declaration.MaxVal)
                    {
                        tv=Declaration.MaxVal;
                    }
                    drv[fieldName] = tv;
                    break;
                // An empty cell yields 0 rather than a negative amount, and any result below 0 is
                // clamped to 0; e.g. 30 minus 50 writes 0.
                case "-":
                    double ov;
                    ov=0;
                    if (drv[fieldName].ToString()!="")
                    {
                        ov = double.Parse(drv[fieldName].ToString()) - double.Parse(this.txtValue.Text);
                    }
                    if (ov<0)
                    {
                        ov=0;
                    }
                    drv[fieldName] = ov;
                    break;
                // An empty cell gives 0, and the product is clamped to the range 0 to
                // Declaration.MaxVal.
                case "*":
                    decimal xv;
                    xv=0;
                    if (drv[fieldName].ToString()!="")
                    {
                        xv = decimal.Parse(this.txtValue.Text) * decimal.Parse(drv[fieldName].ToString());
                    }
                    if (xv<0)
                    {
                        xv=0;
                    }
                    if (xv>Declaration.MaxVal)
                    {
                        xv=Declaration.MaxVal;
                    }
                    drv[fieldName] = xv;
                    break;
                // An empty cell gives 0, and negative quotients become 0. CheckRegularDivision
                // rejects a zero or negative divisor. Subtraction and division use double, while
                // addition and multiplication use decimal.
                case "/":
                    double sv;
                    sv=0;
                    if (drv[fieldName].ToString()!="")
                    {
                        sv = double.Parse(drv[fieldName].ToString()) / double.Parse(this.txtValue.Text);
                    }
                    if (sv<0)
                    {
                        sv=0;
                    }
                    drv[fieldName] = sv;
                    break;
            }
        }
        #endregion
        #region "委托验证"
        /// <summary>
        /// 验证赋值：数值直接通过，日期须为月初或月末
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckRegularEqual(out string errorMessage) {
            // Text that parses as a number passes at once. Otherwise the date is checked: the
            // start date field needs day 1, and any other field needs the month's last day, e.g.
            // 2023-02-28 passes and 2023-02-27 fails. Text that parses as neither still returns
            // true.
            errorMessage = "";
            try {
                double hh = double.Parse(this.txtValue.Text);
                return true;
            } catch(Exception) { }
            try {
                DateTime d = DateTime.Parse(this.txtValue.Text);
                if (this.imageComboBoxEdit1.Text == "所得起始日期") {
                    if (d.Day != 1) {
                        errorMessage = "所属期起必须为1日！";
                        this.txtValue.Focus();
                        MessageDialog.Show(1070302);                        
                        return false;
                    }
                } else {
                    DateTime m = DateTime.Parse(d.Year + "-" + d.Month + "-01");
                    m = m.AddMonths(1);
                    m = m.AddDays(-1);
                    if (m != d) {
                        errorMessage = "所属期止必须为当月的最后一日！";
                        this.txtValue.Focus();
                        MessageDialog.Show(1070303);
                        return false;
                    }
                }
                return true;
            } catch(Exception) { }
            return true;
        }
        /// <summary>
        /// 验证为数值
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckRegularPlus(out string errorMessage) {
            // Addition only requires the text to parse as a double; negative values are not
            // rejected here.
            try {
                double Number = double.Parse(this.txtValue.Text);
            } catch (System.Exception error) {
                errorMessage = "输入数据不是数字，请重新输入！" + error.Message;
                this.txtValue.Focus();
                MessageDialog.Show(1070304);                
                return false;
            }
            errorMessage = "";
            return true;
        }
        /// <summary>
        /// 验证为数值
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckRegularMinus(out string errorMessage) {
            // Same rule as addition: any parseable number passes with no sign check, and
            // BeginReplace clamps results below 0.
            try {
                double Number = double.Parse(this.txtValue.Text);
            } catch (System.Exception error) {
                errorMessage = "输入数据不是数字，请重新输入！" + error.Message;
                this.txtValue.Focus();
                MessageDialog.Show(1070304);                
                return false;
            }
            errorMessage = "";
            return true;
        }
        /// <summary>
        /// 验证为有效数值
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckRegularMultiply(out string errorMessage) {
            // Multiplication also refuses a negative factor, shown with message 1070305.
            double dh = 0;
            try {
                dh = double.Parse(this.txtValue.Text);
            } catch (System.Exception error) {
                errorMessage = "输入数据不是数字，请重新输入！" + error.Message;
                this.txtValue.Focus();
                MessageDialog.Show(1070304);                
                return false;
            }
            if (dh < 0) {
                errorMessage = "输入数值不能小于0，请重新输入！";
                this.txtValue.Focus();
                MessageDialog.Show(1070305);
                return false;
            }
            errorMessage = "";
            return true;
        }
        /// <summary>
        /// 验证为有效数值
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckRegularDivision(out string errorMessage) {
            // Division refuses a non-number, then a negative value, then 0, in that order, so each
            // case shows its own message.
            double xs = 0;
            try {
                xs = double.Parse(this.txtValue.Text);
            } catch (System.Exception) {
                errorMessage = "输入数据不是数字，请重新输入！";
                this.txtValue.Focus();
                MessageDialog.Show(1070304);                
                return false;
            }
            if (xs < 0) {
                errorMessage = "输入数值不能小于0，请重新输入！";
                this.txtValue.Focus();
                MessageDialog.Show(1070305);                
                return false;
            }
            if (xs == 0) {
                errorMessage = "除数不能等于0，请重新输入！";
                this.txtValue.Focus();
                MessageDialog.Show(1070306);                
                return false;

            }
            errorMessage = "";
            return true;
        }

        /// <summary>
        /// 按列验证输入值，并对选择行或全部行进行替换
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckAgeInc(out string errorMessage) {
            // Checks the value against field-specific limits keyed by DataField and, on success,
            // writes it into the grid. Each limit failure resets txtValue to a valid value,
            // focuses it and returns false without touching any row.
            ImageComboBoxItem imageComboBoxEditItem = ((ImageComboBoxItem)((ComboBoxEdit)this.imageComboBoxEdit1).SelectedItem);
            FieldColum column = (FieldColum)imageComboBoxEditItem.Value;
            string strColum = column.DataField;
            switch (strColum) {
                case "F05005090":
                    if (!string.IsNullOrEmpty(this.txtValue.Text.Trim())) {
                        // Days are capped at the length of the GSSKSS month, e.g. 2024-02 allows
                        // 29; if the year or month fails to parse, 30 is used.
                        int mrzs = 30;
                        try {
                            mrzs = System.DateTime.DaysInMonth(int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth));
                        } catch { }
                        if (int.Parse(this.txtValue.Text) > mrzs) {
                            errorMessage = "当月境内工作天数不能超过[" + mrzs + "]天,请重新输入！";
                            this.txtValue.Text = "1";
                            this.txtValue.Focus();
                            MessageDialog.Show(1070309, mrzs);
                            return false;
                        }
                    }
                    break;
                case "F05008190":
                // These fields take whole numbers from 1 to 12, and a value out of range is
                // replaced by the nearer bound.
                case "F05009100":
                case "F05010090":
                case "F05015090":
                case "F05013090":
                    if (!string.IsNullOrEmpty(this.txtValue.Text.Trim())) {
                        if (int.Parse(this.txtValue.Text) > 12) {
                            errorMessage = "输入数值不能大于12！";
                            MessageDialog.Show(1070307, errorMessage);
                            this.txtValue.Text = "12";
                            this.txtValue.Focus();
                            return false;
                        }
                        if (int.Parse(this.txtValue.Text) < 1) {
                            errorMessage = "输入数值不能小于1！";
                            MessageDialog.Show(1070308, errorMessage);
                            this.txtValue.Text = "1";
                            this.txtValue.Focus();
                            return false;
                        }
                    }
                    break;
                case "F05009090":

                    if (!string.IsNullOrEmpty(this.txtValue.Text.Trim())) {
                        // The amount may be at most three times SysInfo.CurrentJDSPGZ; anything
                        // above that is reset to 0.
                        if (double.Parse(this.txtValue.Text) > SysInfo.CurrentJDSPGZ*3) {
                            errorMessage = "免征额最大值为本扣缴义务人所在税务机关社评工资["+SysInfo.CurrentJDSPGZ+"]的3倍,请重新输入！";
                            MessageDialog.Show(1070622, SysInfo.CurrentJDSPGZ);
                            this.txtValue.Text = "0";
                            this.txtValue.Focus();
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }

            this.Cursor = Cursors.WaitCursor;
            // The deduction standard ignores the checkbox and always takes the all-rows branch.
            // For selected rows, each row is recalculated right after it is written.
            if (this.chkSelectLine.Checked&&column.FieldLabel!="费用扣除标准")
            {
                //对于选择行进行替换
                foreach (int i in this.m_grid.grdvPTBase.GetSelectedRows())
                {
                    BeginReplace(i, strColum, this.ibmSymyol.Text);
                    this.m_grid.TableAutoCalculate(i, strColum);
                }
            }
            else
            {
                //对于全部行进行替换
                this.m_grid.grdvPTBase.BeginUpdate();

                try
                {

                    int curRH = this.m_grid.grdvPTBase.FocusedRowHandle;
                    // Handles are taken as 0 to RowCount-1 of the grid view. Each row is
                    // focused while it is written, and the original focus is restored afterwards.
                    // Totals are recalculated once for the whole column after the loop.
                    for (int i = 0; i < this.m_grid.grdvPTBase.RowCount; i++)
                    {
                        this.m_grid.grdvPTBase.FocusedRowHandle = i;
                        BeginReplace(i, strColum, this.ibmSymyol.Text);
                    }
                    this.m_grid.TableAutoCalculate(strColum);
                    this.m_grid.grdvPTBase.FocusedRowHandle = curRH;
                }
                finally
                {
                    // EndUpdate runs even when a write throws, so the view is not left in update
                    // mode.
                    this.m_grid.grdvPTBase.EndUpdate();
                }
            }
            this.Cursor = Cursors.Default;
            // Makes the view show the values just written into its DataRows.
            this.m_grid.grdvPTBase.RefreshData();
            errorMessage = "";
            return true;
        }
        /// <summary>
        /// Passed to every FieldColum as its error output; shows message 1070752 with the given
        /// text.
        /// </summary>
        private void DisplayError(string message) {
            MessageDialog.Show(1070752,message);
        }
        #endregion
        #endregion

        private void chkSelectLine_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
