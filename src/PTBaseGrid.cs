using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using rutfExpression;
using rutf.Data;
using rutf.util;

using PeldaLin.IEDP.PTFrameWork;
using PubDBClass;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using System.Globalization;
using System.Diagnostics;
using System.ComponentModel;
using PeldaLin.IEDP.NSRJCXX;
using DevExpress.XtraPrinting;
using PeldaLin.IEDP.Net;
using PeldaLin.IEDP.CodeRelationBizWarppService;

using PeldaLin.IEDP.CodeRelationService;
using Excel = Microsoft.Office.Interop.Excel;


namespace PeldaLin.IEDP.PTDeclaration
{
    public class PTBaseGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The grid control and its single GridView. Both are created in InitializeComponent, so
        /// they stay null in the parameterless constructor. They are public so that detail and
        /// print forms given this control can reach the view.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdPTBase;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvPTBase;
        /// <summary>
        /// Field name of the column the user last clicked or focused. grdvPTBase_Click and
        /// grdvPTBase_FocusedColumnChanged set it, the T05007 ShowingEditor check reads it, and the
        /// double-click handler passes it to the detail form.
        /// </summary>
        public string FocusColumnName = "";
        /// <summary>
        /// Set by the constructors that take IsReadOnly. While it is true, FocusedColumnChanged
        /// stops updating FocusColumnName.
        /// </summary>
        private bool isReadOnly;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The loaded table data. Tables[0] is what the grid shows, and its row positions are used
        /// as grid row handles by the handlers and calculation methods below.
        /// </summary>
        public rutf.ClientData.rutfDataSet m_dsTZData;
        public DataView m_dvTZData;
        /// <summary>
        /// Set by grdvPTBase_ValidatingEditor and grdPTBase_EditorKeyDown whenever they accept or
        /// reject a value, so it reflects only the most recent check.
        /// </summary>
        public bool IsHaveError;
        /// <summary>
        /// Shared data provider that Delete uses for its detail-table deletes and UpdateData uses
        /// for the supplementary save path.
        /// </summary>
        private DataProviderService dps = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// True only for the two constructors that take a LoadCondition without table flags. It
        /// selects the dps.Update path in UpdateData and is passed to detail forms.
        /// </summary>
        private bool isBuBao;
        /// <summary>
        /// Deduction-standard value that NewRecord writes into ColNameFYKCBZ for most tables.
        /// InitEmployeeInfo replaces the default "0" with Declaration.GetFYKCBZ before any rows are
        /// generated.
        /// </summary>
        public string fykcbz = "0";
        /// <summary>
        /// Set only by the search constructor; grdvPTBase_DoubleClick returns at once while it is
        /// true, so search results open no detail form.
        /// </summary>
        private bool isSearch;
        /// <summary>
        /// Updated by grdvPTBase_Click from the cId of the clicked row and exposed through
        /// FocusCID.
        /// </summary>
        private long focusCid = 0;   // 当前活动的栏次

        /// <summary>
        /// Passes straight through to the view; InitializeComponent starts it at 50 pixels, which
        /// is where grdvPTBase_CustomDrawRowIndicator draws the row numbers.
        /// </summary>
        public int IndicatorWidth
        {
            get
            {
                return grdvPTBase.IndicatorWidth;
            }
            set
            {
                grdvPTBase.IndicatorWidth = value;
            }
        }

        /// <summary>
        /// Year and period taken from SysInfo.GSSKSSYear and GSSKSSMonth in every constructor
        /// except the parameterless one; new rows and the detail-form parameters use them.
        /// </summary>
        public string AccYear
        {
            get
            {
                return m_AccYear;
            }
        }

        public string AccPeriod
        {
            get
            {
                return m_AccPeriod;
            }
        }

        /// <summary>
        /// True when the control was built by one of the two constructors that set isBuBao.
        /// </summary>
        public bool IsBuBao
        {
            get
            {
                return isBuBao;
            }
        }


        /// <summary>
        /// Builds an integer editor. The mask is "d" followed by Len, so Len 3 gives "d3", while
        /// display and edit use the numeric "N" format.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtInteger(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            item.AutoHeight = false;
            item.DisplayFormat.FormatString = "N";
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.EditFormat.FormatString = "N";
            item.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.Mask.EditMask = "d" + Len.ToString();
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Spinning is cancelled (see txtInteger_Spin), so the up and down keys and the mouse
            // wheel do not change the number.
            item.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtInteger_Spin);
            return item;
        }

        /// <summary>
        /// Marks every spin as handled, so the editor skips its default increment; the decimal
        /// editor uses this handler too.
        /// </summary>
        private void txtInteger_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Builds a decimal editor with mask "f" plus Len, so Len 2 gives "f2", which allows two
        /// decimal places. Input is capped at 12 characters, and spinning is suppressed the same
        /// way as for integers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            item.AutoHeight = false;
            item.DisplayFormat.FormatString = "N";
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.EditFormat.FormatString = "N";
            item.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.Mask.EditMask = "f" + Len.ToString();
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Double-clicking inside an open decimal editor goes to the grid's double-click
            // handler, so the detail form opens even while a cell is being edited.
            item.DoubleClick += new EventHandler(txtDecimal_DoubleClick);
            item.MaxLength = 12;
            item.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtInteger_Spin);
            return item;
        }

        /// <summary>
        /// Passes the editor's sender and arguments on unchanged; grdvPTBase_DoubleClick ignores
        /// both and works from the focused row.
        /// </summary>
        private void txtDecimal_DoubleClick(object sender, EventArgs e)
        {
            this.grdvPTBase_DoubleClick(sender, e);
        }

        /// <summary>
        /// Check-box editor for boolean bargets (type "2"); an empty string is the value shown as
        /// the grayed state.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InitTxtBool()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            item.AutoHeight = false;
            item.ValueGrayed = "";
            return item;
        }
        /// <summary>
        /// Date editor for type "4" bargets. Null input is refused and there are no Today or Clear
        /// buttons, so a cleared date cannot be entered through this editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit InitTxtDate()
        {
            //该编辑器为用于字段为时间类型的表格中
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            item.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            item.AutoHeight = false;
            item.NullDate = "";
            item.ShowToday = false;
            item.ShowClear = false;
            DateTime dt = DateTime.Today;
            return item;
        }

        /// <summary>
        /// Plain text editor whose MaxLength is the barget's CBargetLen, used for type "0" bargets
        /// whose CBargetFrom is "0".
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtString(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            item.AutoHeight = false;
            item.MaxLength = Len;
            return item;
        }

        /// <summary>
        /// Calculator drop-down editor using the same numeric formats and "f"+Len mask as
        /// InitTxtDecimal, without a close button.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit InitTxtDecimalCalu(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            item.AutoHeight = false;
            item.DisplayFormat.FormatString = "N";
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.EditFormat.FormatString = "N";
            item.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item.Mask.EditMask = "f" + Len.ToString();
            item.ShowCloseButton = false;
            return item;
        }

        /// <summary>
        /// Lookup editor with a flat popup, a header and no footer; AutoFilter narrows the list
        /// while the user types.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit InitTxtLookup()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            item.AutoHeight = false;
            item.NullText = "";
            item.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            item.ShowFooter = false;
            item.ShowHeader = true;
            item.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            return item;
        }

        /// <summary>
        /// Combo box whose text box is hidden, so a value can only be picked from the list that
        /// InitGridColumns fills from the barget's pipe-separated CFormulaSQL.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox InitcbxNoEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox item = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            item.AutoHeight = false;
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // Every choice in such a combo runs cbxNoEdit_SelectedIndexChanged; that handler acts
            // only on table T05002.
            item.SelectedIndexChanged += new EventHandler(cbxNoEdit_SelectedIndexChanged);           
            return item;
        }

        /// <summary>
        /// For T05002, opens FormulaIncomeDetailForm modally for the focused row, passing the
        /// chosen combo text as the formula. It then splits the form's ReturnValue at the first
        /// comma and writes the two numbers to F05002090 and F05002200; for example "1200.5,300"
        /// sets them to 1200.5 and 300.
        /// </summary>
        void cbxNoEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_TableInfo.TableName == TableName.T05002)
            {
                #region 个体经营——适用公式——如果是根据收入计算的增加“根据收入计算”详细页面
                // A negative handle means no data row has focus, so there is no row to read cID
                // and NSRID from.
                int intFocusedRowHD = this.grdvPTBase.FocusedRowHandle;
                if (intFocusedRowHD < 0)
                {
                    return;
                }

                //里面的额值是根据点击那一行的考虑
                DataRow dr = grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);

                // long.Parse and int.Parse below expect cID and NSRID to hold numbers;
                // DataUtil.FieldString turns the cell into the text that is parsed.
                long cid = long.Parse(DataUtil.FieldString(dr["cID"]));
                string nsrid = DataUtil.FieldString(dr["NSRID"]);

                DevExpress.XtraEditors.ComboBoxEdit comboEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;

                // The combo's selected text goes to the form as FormParams.Formula; it is the item
                // the user just picked.
                string formula = comboEdit.SelectedItem.ToString();

                FormParams param = new FormParams();
                param.CID = cid;
                // strTableType is the ToString of the bound data source, as in the double-click
                // and button handlers.
                param.strTableType = this.grdvPTBase.GridControl.DataSource.ToString();
                param.NSRID = int.Parse(nsrid);
                param.Year = m_AccYear;
                param.Month = m_AccPeriod;
                param.Formula = formula;
                FormulaIncomeDetailForm f = new FormulaIncomeDetailForm(param);
                f.ShowDialog();
                // The form's ReturnValue is read after ShowDialog returns, whether or not the user
                // confirmed.
                string strReturn = f.ReturnValue;

                double g = 0;
                double j = 0;
                int index = 0;
                // IndexOf must be greater than zero, so a reply with no comma, or one starting
                // with a comma, leaves both cells unchanged.
                if ((index = strReturn.IndexOf(",")) > 0)
                {
                    String first = strReturn.Substring(0, index);

                    String second = strReturn.Substring(index + 1, strReturn.Length - index - 1);

                    g = double.Parse(first);
                    j = double.Parse(second);
                    // SetRowCellValue goes through the view, so CellValueChanged fires for each
                    // cell and the row's formulas are recalculated.
                    grdvPTBase.SetRowCellValue(grdvPTBase.FocusedRowHandle, "F05002090", g);
                    grdvPTBase.SetRowCellValue(grdvPTBase.FocusedRowHandle, "F05002200", j);
                }
                #endregion
            }
        }

        /// <summary>
        /// Editable combo box; InitGridColumns fills it from the list returned by a CBargetFrom "5"
        /// barget's expression.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox InitcbxCanEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox item = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            item.AutoHeight = false;
            return item;
        }

        /// <summary>
        /// Read-only text editor with a button. The button runs buttonEdit_ButtonClick, which opens
        /// the form named in the barget's CFormulaSQL and writes its result back to the row.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit InitButtonEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            item.AutoHeight = false;
            item.ReadOnly = true;

            item.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit_ButtonClick);
            return item;
        }

        /// <summary>
        /// The working year and period. They start empty and are filled from SysInfo by each
        /// constructor before any data is loaded or rows are created.
        /// </summary>
        string m_AccYear = "";
        string m_AccPeriod = "";
        /// <summary>
        /// Tax registration code written into cTaxRegCode. The field initializer reads
        /// SysInfo.CurrentNSRDZDAH, and several constructors read it again.
        /// </summary>
        decimal m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
        /// <summary>
        /// When true (the default), Enter moves right across focusable cells; when false, it moves
        /// down one row. See grdGrid_ProcessGridKey.
        /// </summary>
        private bool m_KeyRight = true;

        /// <summary>
        /// The DataSet inside m_dsTZData. grdvPTBase_Click and grdPTBase_EditorKeyDown index its
        /// Tables[0] by the focused row handle.
        /// </summary>
        public System.Data.DataSet GridDataSet
        {
            get
            {
                return m_dsTZData.Data;
            }
        }

        public bool KeyRight
        {
            get { return m_KeyRight; }
            set { m_KeyRight = value; }
        }
        /// <summary>
        /// Barget definitions for the table, in column order. The constructors replace this empty
        /// list with PTWABarget.FindAll(m_TZName, "-1"), and that order is also the order in which
        /// formulas are evaluated.
        /// </summary>
        System.Collections.IList m_Bargets = new System.Collections.ArrayList();

        /// <summary>
        /// Parameterless constructor for the designer. It does not call InitializeComponent, so the
        /// grid, the view and the data are all null until another constructor is used.
        /// </summary>
        public PTBaseGrid()
        {
        }

        /// <summary>
        /// 按过滤条件查询表格型记录
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="rowfiter"></param>
        /// <param name="isNull">在不加载数据的情况下，为了能看到表格框架，所以设置为true</param>
        public PTBaseGrid(TableInfo ti, string rowfiter, bool isNull)
        {
            // Search constructor. It appends the tax registration filter and an ORDER BY to
            // rowfiter, so rowfiter must already be a condition that " and ..." can follow. When
            // isNull is true, it loads with "1=0" so that only the column layout appears. The grid
            // is read-only, bound to the DefaultView, and isSearch blocks the detail form.
            InitializeComponent();
            m_TableInfo = ti;
            isSearch = true;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
            // For example, a rowfiter of "F05001002 like 'A%'" becomes "F05001002 like 'A%' and
            // cTaxRegCode ='…'", and the next line adds the order clause.
            rowfiter = rowfiter + " and cTaxRegCode ='" + m_TaxRegCode + "'";

            //默认加加按编号排序
            rowfiter = SqlAddOrderBy(ti, rowfiter);

            // A one-item field list, "cid", is passed to DataAccess.getDataSet with the condition.
            System.Collections.ArrayList fields = new System.Collections.ArrayList();
            fields.Add("cid");

            m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
            m_TZName = ti.TableName.ToString();
            if (isNull)
            {
                m_dsTZData = DataAccess.getDataSet(m_TZName, "1=0", fields);//只取列头，不查询数据	
            }
            else
            {
                m_dsTZData = DataAccess.getDataSet(m_TZName, rowfiter, fields);
            }
            // The bargets must be loaded before InitGridColumns, which creates one column per
            // entry in m_Bargets.
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();
            isReadOnly = true;
            grdvPTBase.OptionsBehavior.Editable = false;
            // This is the only constructor that binds a DataView rather than the DataTable itself.
            grdPTBase.DataSource = m_dsTZData.Data.Tables[0].DefaultView;
        }

        /// <summary>
        /// Describes the table: its TableName, its column-name properties (ColNameName,
        /// ColNameWorkCode, ColNameFYKCBZ and others), RelateFields and IsYearOnce. Row creation
        /// and calculation branch on it throughout.
        /// </summary>
        private TableInfo m_TableInfo;

        /// <summary>
        /// String form of the TableName. It is the table name for DataAccess and the table key
        /// under which values are stored in the expression engine.
        /// </summary>
        public string m_TZName;

        /// <summary>
        /// Main editing constructor. It loads this period's valid rows (YXBZ='Y'), or only the
        /// year's rows for IsYearOnce tables, optionally generates rows for every taxpayer when
        /// LoadType is 1 and IsAddRow is false, binds the table and then computes the formula
        /// columns for generated rows and for some tables.
        /// </summary>
        public PTBaseGrid(TableInfo ti, bool IsAddRow, bool IsReadOnly,int LoadType )
        {
            InitializeComponent();
            m_TableInfo = ti;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
            m_TZName = ti.TableName.ToString();
            if (m_TableInfo.IsYearOnce)
            {
                m_dsTZData = DataAccess.getDataSet(m_TZName, " cYear = '" + m_AccYear + "' and cTaxRegCode ='" + m_TaxRegCode + "'", "cid", false);
            }
            else
                if (m_TableInfo.TableName == TableName.T05012)
                {
                    // T05012 rows are further limited to the current compensation month and year
                    // (bfyf, bfnf) from SysInfo.
                    m_dsTZData = DataAccess.getDataSet(m_TZName, " cYear = '" + m_AccYear + "' and cPeriod = '" + m_AccPeriod + "' and cTaxRegCode ='" + m_TaxRegCode + "' and YXBZ='Y'"
                        +"  And  bfyf ='" + SysInfo.CompensateMonth + "'" + "  and bfnf='" + SysInfo.CompensateYear +"'", "cid", false);
                }
                else
                {
                    m_dsTZData = DataAccess.getDataSet(m_TZName, " cYear = '" + m_AccYear + "' and cPeriod = '" + m_AccPeriod + "' and cTaxRegCode ='" + m_TaxRegCode + "' and YXBZ='Y' ", "cid", false);
                }
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();
            // Row generation runs before the table is bound to the grid. While the view has no
            // rows, NewRecord skips its own engine load, which is why the loop over Added rows
            // below exists.
            if (!IsAddRow && LoadType != 0)
            {
                if (LoadType == 1)
                {
                    InitEmployeeInfo(ti, AccYear, AccPeriod);
                }
            }

            // T05004 is never editable in the grid: the inner assignment sets Editable to
            // isReadOnly, which is false inside that branch, so its rows are changed only through
            // the detail form.
            isReadOnly = IsReadOnly;
            grdvPTBase.OptionsBehavior.Editable = !isReadOnly;

            if (!isReadOnly && m_TableInfo.TableName == TableName.T05004)
            {
                grdvPTBase.OptionsBehavior.Editable = isReadOnly;

            }


            // Every loaded or generated row gets the current registration code before binding.
            for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
            {
                DataRow drt = m_dsTZData.Data.Tables[0].Rows[i];
                drt["cTaxRegCode"] = m_TaxRegCode;
            }

            grdPTBase.DataSource = m_dsTZData.Data.Tables[0];
            // Installs the Enter-key navigation; the search constructor does not, so Enter keeps
            // the grid's default behaviour there.
            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);

            // Rows generated from the register get their computed columns once they are bound.
            for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
            {
                // Only rows created in this session are recalculated here; rows read from the
                // database keep their stored computed values, apart from the T05007 and T05015
                // passes below.
                if (m_dsTZData.Data.Tables[0].Rows[i].RowState == DataRowState.Added)
                {
                    InitTZExpressEngine(i);
                    TableAutoCalculate(i, m_TableInfo.ColNameAotu);
                }
            }

            // For T05007, rows with a positive F05007923 are recalculated from that column.
            // decimal.Parse expects every row to hold a number there.
            if (m_TableInfo.TableName.Equals(TableName.T05007))
            {
                for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                {
                    if (decimal.Parse(m_dsTZData.Data.Tables[0].Rows[i]["F05007923"].ToString()) > 0)
                    {
                        InitTZExpressEngine(i);
                        TableAutoCalculate(i, "F05007923");
                    }
                }
            }

            // For T05015, every row is recalculated from F05015080, after the engine has been
            // loaded with that row's values.
            if (m_TableInfo.TableName.Equals(TableName.T05015))
            {
                for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                {
                    InitTZExpressEngine(i);
                    TableAutoCalculate(i, "F05015080");
                }
            }

        }

        /// <summary>
        /// 在批量新建的时候调用
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="IsPopForm"></param>
        /// <param name="IsReadOnly"></param>
        /// <param name="LoadCondition"></param>
        public PTBaseGrid(TableInfo ti, bool IsPopForm, bool IsReadOnly, string LoadCondition)
        {
            // Constructor used when rows are created in bulk. It loads the rows matching
            // LoadCondition in the default order, keeps T05004 read-only and recalculates T05007
            // rows with a positive F05007923. m_TaxRegCode keeps its field-initializer value here.
            InitializeComponent();
            m_TableInfo = ti;
            m_TZName = ti.TableName.ToString();
            m_IsPopForm = IsPopForm;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            // SqlAddOrderBy leaves the condition unchanged if it already contains "order".
            LoadCondition = SqlAddOrderBy(ti, LoadCondition);
            m_dsTZData = DataAccess.getDataSet(m_TZName, LoadCondition, "cid", false);
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();

            isReadOnly = IsReadOnly;
            if (m_TableInfo.TableName == TableName.T05004)
            {
                grdvPTBase.OptionsBehavior.Editable = false;
            }
            else
            {
                grdvPTBase.OptionsBehavior.Editable = !isReadOnly;
            }
            grdPTBase.DataSource = m_dsTZData.Data.Tables[0];

            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);


            // As in the main constructor, each qualifying row is loaded into the engine before its
            // formulas are recomputed.
            if (m_TableInfo.TableName.Equals(TableName.T05007))
            {
                for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                {
                    if (decimal.Parse(m_dsTZData.Data.Tables[0].Rows[i]["F05007923"].ToString()) > 0)
                    {
                        InitTZExpressEngine(i);
                        TableAutoCalculate(i, "F05007923");
                    }
                }
            }
        }


        public PTBaseGrid(string LoadCondition, bool IsReadOnly, TableInfo ti)
        {
            // Supplementary-declaration constructor: isBuBao is set, rows come from LoadCondition,
            // and the grid is never editable, whatever IsReadOnly says; IsReadOnly only stores the
            // flag.
            InitializeComponent();
            m_TableInfo = ti;
            isBuBao = true;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            m_TZName = ti.TableName.ToString();
            LoadCondition = SqlAddOrderBy(ti, LoadCondition);
            m_dsTZData = DataAccess.getDataSet(m_TZName, LoadCondition, "cid", false);
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();

            isReadOnly = IsReadOnly;
            grdvPTBase.OptionsBehavior.Editable = false;

            grdPTBase.DataSource = m_dsTZData.Data.Tables[0];
            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);
        }


        public PTBaseGrid(TableInfo ti, string LoadCondition)
        {
            // Supplementary-declaration constructor without a read-only flag. isReadOnly keeps its
            // default false, so FocusedColumnChanged keeps tracking FocusColumnName while the grid
            // itself is not editable.
            InitializeComponent();
            m_TableInfo = ti;
            isBuBao = true;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            m_TZName = ti.TableName.ToString();
            LoadCondition = SqlAddOrderBy(ti, LoadCondition);

            m_dsTZData = DataAccess.getDataSet(m_TZName, LoadCondition, "cid", false);
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();

            grdvPTBase.OptionsBehavior.Editable = false;

            grdPTBase.DataSource = m_dsTZData.Data.Tables[0];
            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);
        }


        /// <summary>
        /// Appends an ORDER BY unless the lowercase condition has "order" after position 0. T05004
        /// is sorted by name. Other tables are sorted by the length of the work code, then the
        /// code, then the name, so for example codes "9", "10" and "100" come out in that numeric
        /// order rather than as text ("10", "100", "9").
        /// </summary>
        string SqlAddOrderBy(TableInfo ti, string LoadCondition)
        {
            // An "order" found at position 0, or one inside another word such as a column name, is
            // also treated as an existing ORDER BY, because only its position is checked.
            if (LoadCondition.ToLower().IndexOf("order") > 0)
            {
                return LoadCondition;
            }

            if(ti.TableName == TableName.T05004)
            {
                LoadCondition = LoadCondition + " order by " + ti.ColNameName;
            }
            else
            {
                LoadCondition = LoadCondition + " order by length(" + ti.ColNameWorkCode + "),"+ti.ColNameWorkCode +","+ti.ColNameName;
            }
            return LoadCondition;
        
        }
        public PTBaseGrid(TableInfo ti, bool IsPopForm, bool IsReadOnly, int LoadType, string LoadCondition)
        {
            // Editing constructor that takes an explicit load condition. It sets editability
            // first, builds its own ORDER BY, loads and binds the rows and writes the current
            // registration code into each of them. LoadType is not used here.
            InitializeComponent();
            m_TableInfo = ti;
            m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
            m_TZName = ti.TableName.ToString();
            m_IsPopForm = IsPopForm;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;

            isReadOnly = IsReadOnly;
            grdvPTBase.OptionsBehavior.Editable = !isReadOnly;
            if (!isReadOnly && m_TableInfo.TableName == TableName.T05004)
            {
                grdvPTBase.OptionsBehavior.Editable = isReadOnly;

            }
            // Unlike SqlAddOrderBy, only T05004 checks for an existing "order": every other call,
            // and a T05004 condition that already has one, gets the length/work code/name clause
            // appended.
            if (ti.TableName == TableName.T05004 && LoadCondition.ToLower().IndexOf("order") < 0)
            {
                LoadCondition = LoadCondition + " order by " + ti.ColNameName;
            }
            else
            {
                LoadCondition = LoadCondition + " order by length(" + ti.ColNameWorkCode + ")," + ti.ColNameWorkCode + "," + ti.ColNameName;
            }
            m_dsTZData = DataAccess.getDataSet(m_TZName, LoadCondition, "cid", false);
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();

            for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
            {
                DataRow drt = m_dsTZData.Data.Tables[0].Rows[i];
                drt["cTaxRegCode"] = m_TaxRegCode;
            }

            grdPTBase.DataSource = m_dsTZData.Data.Tables[0];
            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);
        }

        public PTBaseGrid(string OldYear, string OldPerod, TableInfo ti)
        {
            // Starts a period from an earlier one. It loads an empty table with the right columns
            // ("1=2"), reads the valid rows of OldYear/OldPerod and copies each into the current
            // period under a new cID, skipping taxpayers missing from the list chosen for the
            // table, and recomputes the rows if the deduction standard has changed.
            InitializeComponent();

            m_TaxRegCode = SysInfo.CurrentNSRDZDAH;
            m_TZName = ti.TableName.ToString();
            m_TableInfo = ti;
            m_AccYear = SysInfo.GSSKSSYear;
            m_AccPeriod = SysInfo.GSSKSSMonth;
            m_dsTZData = DataAccess.getDataSet(m_TZName, "1=2", "cid", false);
            m_Bargets = PTWABarget.FindAll(m_TZName, "-1");
            InitGridColumns();
            //对应征期的工资和往期数据

            if (!isReadOnly && m_TableInfo.TableName == TableName.T05004)
            {
                // isReadOnly is never set in this constructor and stays false, so this branch runs
                // for T05004 and turns its editing off.
                grdvPTBase.OptionsBehavior.Editable = isReadOnly;

            }

            rutf.ClientData.rutfDataSet dsTable = DataAccess.getDataSet(m_TZName
                , " cYear = '" + OldYear + "' and cPeriod = '" + OldPerod + "' and cTaxRegCode ='" + m_TaxRegCode + "' and YXBZ='Y'", "cid", false);

            System.Data.DataSet dsEmployee;
            // The taxpayer list decides which old rows are carried forward: a row is copied only
            // if its Nsrid appears as an id in this list.
            switch (m_TableInfo.TableName)
            {
                case TableName.T05002:
                case TableName.T05005:
                    dsEmployee = NSRXX.GetAllWJGYNSR();
                    break;
                case TableName.T05013:
                    dsEmployee = NSRXX.GetAllZHGYNSR();
                    break;
                case TableName.T05004:
                    dsEmployee = NSRXX.GetAllNSR();
                    break;
                case TableName.T05010:
                    dsEmployee = NSRXX.GetFWGYNSRXX(true);
                    break;
                case TableName.T05007:
                    dsEmployee = NSRXX.GetFWGYTYNSRXX();
                    break;
                case TableName.T05001:
                    dsEmployee = NSRXX.GetFWGYNSRXX(false);
                    break;
                default:
                    dsEmployee = NSRXX.GetAllNSR();
                    break;
            }
            bool isBzChange = false;
            // With no old rows, nothing is copied and DataSource is never assigned, so the grid
            // stays unbound.
            if (m_dsTZData != null && dsTable.Data.Tables[0].Rows.Count > 0)
            {
                ProgressForm.ShowProgress("正在读入历史申报数据，请稍侯...", true);
                // One ID is reserved per old row and ids[i] follows the old row's position, so the
                // IDs of skipped rows go unused.
                long[] ids = SysInfo.GetAvailableID(dsTable.Data.Tables[0].Rows.Count);
                for (int i = 0; i < dsTable.Data.Tables[0].Rows.Count; i++)
                {
                    DataRow drOld = dsTable.Data.Tables[0].Rows[i];
                    object[] values = drOld.ItemArray;
                    DataRow drNew = m_dsTZData.Data.Tables[0].NewRow();
                    // Copying ItemArray works because both tables come from the same m_TZName and
                    // have the same column layout; the fields below then replace the identifying
                    // and period-specific values.
                    drNew.ItemArray = values;

                    DataRow[] dr = dsEmployee.Tables[0].Select("id=" + drOld["Nsrid"]);
                    if (dr.Length < 1)//员工被删除，不能添加记录
                        continue;

                    string strLastPeriod = m_AccYear + "-" + m_AccPeriod + "-" + "1";
                    DateTime dt = DateTime.Parse(strLastPeriod);
                    dt = dt.AddMonths(1);
                    dt = dt.AddDays(-1);

                    // The income period start and end dates come from Declaration for the current
                    // table rather than from the old row.
                    drNew[m_TableInfo.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
                    drNew[m_TableInfo.ColNameEndDate] = Declaration.EndDate(m_TableInfo);

                    drNew["cYear"] = m_AccYear;
                    drNew["cPeriod"] = m_AccPeriod;
                    drNew["pclsh"] = 1;
                    // SBID and NEXTCID are cleared and pclsh is reset to 1, so the copy is a fresh
                    // record that is not yet linked to a filing.
                    drNew["cID"] = ids[i];
                    drNew["SBID"] = DBNull.Value;
                    drNew["NEXTCID"] = DBNull.Value;
                    drNew["CreatedTime"] = System.DateTime.Now;
                    drNew["ModifiedTime"] = System.DateTime.Now;
            
                    m_dsTZData.Data.Tables[0].Rows.Add(drNew);
                    // When the old row's deduction standard differs from the current GetFYKCBZ
                    // value (T05015 excepted), the row is given the new value and isBzChange asks
                    // for a full recalculation after the loop.
                    if (m_TableInfo.TableName != TableName.T05015 && drNew[m_TableInfo.ColNameFYKCBZ] != null && drNew[m_TableInfo.ColNameFYKCBZ].ToString() != Declaration.GetFYKCBZ(m_TableInfo).ToString())
                    {
                        isBzChange = true;
                        int rowIndex = m_dsTZData.Data.Tables[0].Rows.Count-1;
                        m_dsTZData.Data.Tables[0].Rows[rowIndex][m_TableInfo.ColNameFYKCBZ] = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                    }
                    // Progress is (i+1)*100/(n+1). For n=4 old rows it shows 20, 40, 60 and 80,
                    // and it closes without reaching 100.
                    ProgressForm.SetValue((int)(((i + 1) * 100.00) / (dsTable.Data.Tables[0].Rows.Count  + 1)));
                }

                // Binding comes before the recalculation loop, because TableAutoCalculate looks
                // rows up through the grid's row handles.
                grdPTBase.DataSource = m_dsTZData.Data.Tables[0];
                if (isBzChange)
                {
                    ProgressForm.SetTitle("正在生成本期申报数据，请稍侯...");
                    ProgressForm.SetValue(0);
                    for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                    {
                        // Each row is loaded into the engine and then recomputed from the
                        // deduction-standard column, so every formula that depends on it picks up
                        // the new value.
                        InitTZExpressEngine(i);
                        TableAutoCalculate(i, m_TableInfo.ColNameFYKCBZ);
                        ProgressForm.SetValue((int)(((i + 1) * 100.00) / (m_dsTZData.Data.Tables[0].Rows.Count + 1)));
                    }
                }
                ProgressForm.CloseProgress();
            }
            grdPTBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdGrid_ProcessGridKey);
        }

        /// <summary>
        /// 按表生成员工记录
        /// </summary>
        private void InitEmployeeInfo(TableInfo newTable, string AccYear, string AccPeriod)
        {
            // Sets fykcbz before any rows exist, because NewRecord copies it into each new row.
            // Then, based on the table, it chooses the taxpayer list and the Set* helper that adds
            // one row per taxpayer. Tables with no case of their own use GetFWGYNSRXX(false) with
            // SetEmployee.
            fykcbz = Declaration.GetFYKCBZ(newTable);

            System.Data.DataSet dsEmployee;
            switch (newTable.TableName)
            {
                case TableName.T05002:
                case TableName.T05005:
                case TableName.T05011:
                    dsEmployee = NSRXX.GetAllWJGYNSR();
                    this.SetEmployee(newTable, dsEmployee);
                    break;
                case TableName.T05014:
                    dsEmployee = NSRXX.GetAllWJGYNSR();
                    this.SetEmployee014(newTable, dsEmployee);
                    break;
                case TableName.T05004:
                case TableName.T05017:
                    dsEmployee = NSRXX.GetAllNSR();
                    this.SetEmployee(newTable, dsEmployee);
                    break;
                case TableName.T05012:
                    // T05012 takes its rows from PBFGZ.GetSpecialZCGZZeroData, whose column names
                    // differ, so it needs its own setter.
                    dsEmployee = PBFGZ.GetSpecialZCGZZeroData();
                    this.SetBFGZEmployeeData(newTable, dsEmployee);
                    break;
                case TableName.T05007:
                    this.SetEmployeeT05007();
                    break;
                case TableName.T05010:
                    dsEmployee = NSRXX.GetFWGYNSRXX(true);
                    this.SetEmployee(newTable, dsEmployee);
                    break;
                case TableName.T05013:
                    dsEmployee = NSRXX.GetAllZHGYNSR();
                    this.SetEmployee(newTable, dsEmployee);
                    break;
                default:
                    dsEmployee = NSRXX.GetFWGYNSRXX(false);
                    this.SetEmployee(newTable, dsEmployee);
                    break;
            }
        }

        /// <summary>
        /// //全年一次性奖金收入计算方式（不单独计税方法）表
        /// </summary>
        private void SetEmployeeT05007()
        {
            // Adds one T05007 row per taxpayer from GetFWGYTYNSRXX. In period "01", taxpayers that
            // already have T05007 data are skipped. A taxpayer with whole-year T05001 totals gets
            // a row copied from those totals through RelateFields; any other gets a row built from
            // its basic information.
            DataSet nsrList;
            nsrList = NSRXX.GetFWGYTYNSRXX();
            // IDs are reserved for every listed taxpayer, skipped ones included, so ids[i] lines
            // up with row i of nsrList.
            long[] ids = SysInfo.GetAvailableID(nsrList.Tables[0].Rows.Count);
            for (int i = 0; i < nsrList.Tables[0].Rows.Count; i++)
            {
                //1月份已有数据的员工不再生成
                DataRow drTemp = nsrList.Tables[0].Rows[i];
                if ((SysInfo.GSSKSSMonth == "01") && (PTSHY.IsHaveEmployeeT05007(drTemp["SFZZLX"].ToString(), drTemp["SFZZHM"].ToString())))
                    continue;
                
                string idcode = drTemp["SFZZHM"].ToString();
                DataSet ds = PTSHY.GetWholeYearT05001SumData(drTemp["SFZZLX"].ToString(), idcode);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    Add(m_TableInfo, dr, ids[i]);
                }
                else
                {
                    TaxerInfo info = new TaxerInfo();
                    info.NSRId = int.Parse(drTemp["ID"].ToString());
                    info.Name = drTemp["XMZW"].ToString();
                    info.NationalityCode = drTemp["GJ"].ToString();
                    info.IDTypeCode = drTemp["SFZZLX"].ToString();
                    info.IDCode = drTemp["SFZZHM"].ToString();
                    info.WorkCode = drTemp["GH"].ToString();
                    info.Nationality = BizWarppService.GetNameByCode("国家地区", drTemp["GJ"].ToString());
                    // The ID-type name is looked up in one code table when NationalityCode is
                    // "156" and in the other for any other nationality; the same rule is used in
                    // every setter below.
                    if (info.NationalityCode == "156")
                    {
                        info.IDType = BizWarppService.GetNameByCode("身份证照类型", drTemp["SFZZLX"].ToString());
                    }
                    else
                    {
                        info.IDType = BizWarppService.GetNameByCode("居留证类型", drTemp["SFZZLX"].ToString());
                    }
                    Add(m_TableInfo, info, ids[i]);
                }
            }
        }

        /// <summary>
        /// //全年一次性奖金收入委托代征计算方式表
        /// </summary>
        private void SetEmployeeT05015()
        {
            // Adds one row per summary row from Declaration.GetWholeYearT05010SumData, copying
            // fields through RelateFields in NewRecord.
            DataSet nsrList;
            nsrList = Declaration.GetWholeYearT05010SumData();
            long[] ids = SysInfo.GetAvailableID(nsrList.Tables[0].Rows.Count);
            for (int i = 0; i < nsrList.Tables[0].Rows.Count; i++)
            {
                Add(m_TableInfo, nsrList.Tables[0].Rows[i], ids[i]);
            }
        }

        /// <summary>
        /// //外籍人员年终奖纳税员工基本信息
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="ds"></param>
        private void SetEmployee(TableInfo newTable, System.Data.DataSet ds)
        {
            // Builds a TaxerInfo from each taxpayer row (id, GJ, XMZW, SFZZLX, SFZZHM, GH, JMYYLX)
            // and adds it with a freshly reserved ID. A DataRow returns DBNull rather than null,
            // so the null checks pass for empty values and these become empty strings.
            DataRow dr;
            long[] ids = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                TaxerInfo info = new TaxerInfo();
                info.NSRId = int.Parse(dr["id"].ToString());
                if (dr["GJ"] != null)
                {
                    info.Nationality = BizWarppService.GetNameByCode("国家地区", dr["GJ"].ToString());
                    info.NationalityCode = dr["GJ"].ToString();
                }
                info.Name = dr["XMZW"].ToString();
                if (dr["SFZZLX"] != null)
                {
                    if (info.NationalityCode == "156")
                    {
                        info.IDType = BizWarppService.GetNameByCode("身份证照类型", dr["SFZZLX"].ToString());
                    }
                    else
                    {
                        info.IDType = BizWarppService.GetNameByCode("居留证类型", dr["SFZZLX"].ToString());
                    }
                    info.IDTypeCode = dr["SFZZLX"].ToString();
                }
                if (dr["SFZZHM"] != null)
                {
                    info.IDCode = dr["SFZZHM"].ToString();
                }
                if (dr["GH"] != null)
                {
                    info.WorkCode = dr["GH"].ToString();
                }
                if (dr["JMYYLX"] != null)
                {
                    info.JMYYLX = dr["JMYYLX"].ToString();
                }
                Add(newTable, info, ids[i]);
            }
        }

        /// <summary>
        /// //股票期权所得（外籍人员）对应信息
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="ds"></param>
        private void SetEmployee014(TableInfo newTable, System.Data.DataSet ds)
        {
            // Like SetEmployee, but a taxpayer is skipped when T05014 data already exists for its
            // NSRID. The existence check reads NSRID, while TaxerInfo.NSRId is taken from the id
            // column.
            DataRow dr;
            long[] ids = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                if (!Declaration.IsHaveT05014Data(int.Parse(dr["NSRID"].ToString())))
                {
                    int nsrid = int.Parse(dr["NSRID"].ToString());
                    string formulaCode = NSRXX.GetWJGS(nsrid, m_AccYear, m_AccPeriod);
                    //内部税收协议未设置，该员工不进行生成此种收入对应
                    if (formulaCode.Trim() == string.Empty)
                        continue;

                    TaxerInfo info = new TaxerInfo();
                    info.NSRId = int.Parse(dr["id"].ToString());
                    if (dr["GJ"] != null)
                    {
                        info.Nationality = BizWarppService.GetNameByCode("国家地区", dr["GJ"].ToString());
                        info.NationalityCode = dr["GJ"].ToString();
                    }
                    info.Name = dr["XMZW"].ToString();
                    if (dr["SFZZLX"] != null)
                    {
                        if (info.NationalityCode == "156")
                        {
                            info.IDType = BizWarppService.GetNameByCode("身份证照类型", dr["SFZZLX"].ToString());
                        }
                        else
                        {
                            info.IDType = BizWarppService.GetNameByCode("居留证类型", dr["SFZZLX"].ToString());
                        }
                        info.IDTypeCode = dr["SFZZLX"].ToString();
                    }
                    if (dr["SFZZHM"] != null)
                    {
                        info.IDCode = dr["SFZZHM"].ToString();
                    }
                    if (dr["GH"] != null)
                    {
                        info.WorkCode = dr["GH"].ToString();
                    }
                    Add(newTable, info, ids[i]);
                }
            }
        }

        private void T05014DeleteNoFormularRow(DataSet ds, string year, string month)
        {
            // Collects the rows with no WJGS formula first and removes them in a second pass,
            // because removing rows from a collection during a foreach over it throws.
            List<DataRow> list = new List<DataRow>();
            int nsrid;
            string formulaCode;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                nsrid = Convert.ToInt32(dr["NSRID"]);
                formulaCode = NSRXX.GetWJGS(nsrid, year, month);
                if (formulaCode.Trim() == string.Empty)
                {
                    list.Add(dr);
                }
            }
            foreach (DataRow dr in list)
            {
                ds.Tables[0].Rows.Remove(dr);
            }
        }

        /// <summary>
        /// //外籍人员年终奖纳税员工基本信息
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="ds"></param>
        private void SetBFGZEmployeeData(TableInfo newTable, System.Data.DataSet ds)
        {
            // Builds rows from PBFGZ data, whose columns carry T05001-style names: F05001002 is
            // taken as the name, F05001004 as the ID code and F05001001 as the work code. The
            // ID-type name is looked up from SFZZLX, while IDTypeCode is taken from ZJLX_DM.
            long[] ids = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                TaxerInfo info = new TaxerInfo();
                info.NSRId = int.Parse(dr["NSRID"].ToString());
                if (dr["GJ_DM"] != null)
                {
                    info.Nationality = BizWarppService.GetNameByCode("国家地区", dr["GJ_DM"].ToString());
                    info.NationalityCode = dr["GJ_DM"].ToString();
                }
                info.Name = dr["F05001002"].ToString();
                if (dr["ZJLX_DM"] != null)
                {
                    if (info.NationalityCode == "156")
                    {
                        info.IDType = BizWarppService.GetNameByCode("身份证照类型", dr["SFZZLX"].ToString());
                    }
                    else
                    {
                        info.IDType = BizWarppService.GetNameByCode("居留证类型", dr["SFZZLX"].ToString());
                    }
                    info.IDTypeCode = dr["ZJLX_DM"].ToString();
                }
                if (dr["F05001004"] != null)
                {
                    info.IDCode = dr["F05001004"].ToString();
                }
                if (dr["F05001001"] != null)
                {
                    info.WorkCode = dr["F05001001"].ToString();
                }
                Add(newTable, info, ids[i]);
            }
        }

        #region 组件初始化

        /// <summary>
        /// When true, InitGridColumns adds the first barget's column and returns at once. A
        /// pop-form grid therefore has one column without an editor, and the width pass at the end
        /// of that method is skipped.
        /// </summary>
        private bool m_IsPopForm = false;  // 是否从弹出窗口调用

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets UserControl release
        /// the child grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grdPTBase = new DevExpress.XtraGrid.GridControl();
            this.grdvPTBase = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdPTBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPTBase)).BeginInit();
            this.SuspendLayout();
            //
            // grdPTBase
            //
            this.grdPTBase.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdPTBase.EmbeddedNavigator
            // 
            this.grdPTBase.EmbeddedNavigator.Name = "";
            this.grdPTBase.Location = new System.Drawing.Point(0, 0);
            this.grdPTBase.LookAndFeel.SkinName = "The Asphalt World";
            this.grdPTBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPTBase.MainView = this.grdvPTBase;
            this.grdPTBase.Name = "grdPTBase";
            this.grdPTBase.Size = new System.Drawing.Size(496, 312);
            this.grdPTBase.TabIndex = 2;
            this.grdPTBase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvPTBase});
            this.grdPTBase.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPTBase_EditorKeyDown);
            this.grdPTBase.Click += new System.EventHandler(this.grdPTBase_Click);
           
            //
            // grdvPTBase
            //
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(183)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.Empty.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdvPTBase.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(128)))), ((int)(((byte)(88)))));
            this.grdvPTBase.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvPTBase.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseFont = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdvPTBase.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvPTBase.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseFont = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(168)))), ((int)(((byte)(128)))));
            this.grdvPTBase.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(247)))));
            this.grdvPTBase.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(160)))), ((int)(((byte)(112)))));
            this.grdvPTBase.Appearance.Preview.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.Preview.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(160)))), ((int)(((byte)(188)))));
            this.grdvPTBase.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvPTBase.ColumnPanelRowHeight = 17;
            this.grdvPTBase.FixedLineWidth = 1;
            this.grdvPTBase.GridControl = this.grdPTBase;
            this.grdvPTBase.IndicatorWidth = 50;
            this.grdvPTBase.Name = "grdvPTBase";
            this.grdvPTBase.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvPTBase.OptionsMenu.EnableColumnMenu = false;
            this.grdvPTBase.OptionsMenu.EnableFooterMenu = false;
            this.grdvPTBase.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvPTBase.OptionsNavigation.AutoFocusNewRow = true;
            this.grdvPTBase.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvPTBase.OptionsSelection.MultiSelect = true;
            this.grdvPTBase.OptionsView.ColumnAutoWidth = false;
            this.grdvPTBase.OptionsView.ShowDetailButtons = false;
            this.grdvPTBase.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvPTBase.OptionsView.ShowFooter = true;
            this.grdvPTBase.OptionsView.ShowGroupPanel = false;
            this.grdvPTBase.ShowingEditor += new CancelEventHandler(grdvPTBase_ShowingEditor);
            this.grdvPTBase.CustomDrawCell += new RowCellCustomDrawEventHandler(this.grdvPTBase_CustomDrawCell);
            this.grdvPTBase.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvPTBase_FocusedRowChanged);
            this.grdvPTBase.Click += new EventHandler(this.grdvPTBase_Click);
            this.grdvPTBase.DoubleClick += new EventHandler(this.grdvPTBase_DoubleClick);
            this.grdvPTBase.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdvPTBase_FocusedColumnChanged);
            this.grdvPTBase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvPTBase_CellValueChanged);
            this.grdvPTBase.ColumnChanged += new  EventHandler(grdvPTBase_ColumnChanged);
            this.grdvPTBase.CustomDrawRowIndicator += grdvPTBase_CustomDrawRowIndicator;

            this.grdvPTBase.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(grdvPTBase_ValidatingEditor);
            //
            // PTBaseGrid
            //
            this.Controls.Add(this.grdPTBase);
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "PTBaseGrid";
            this.Size = new System.Drawing.Size(496, 312);
            ((System.ComponentModel.ISupportInitialize)(this.grdPTBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPTBase)).EndInit();
            this.ResumeLayout(false);
        }

        //统一刷新表格行头序号
        void grdvPTBase_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles below zero get the caption "序号" instead of a number. Data rows show
            // their handle plus one, so handle 0 shows 1; the number follows the row's position in
            // the view, not its cID.
            if(e.RowHandle <0)
            {
                e.Info.DisplayText = "序号";
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void grdvPTBase_OnGotFocus(object sender, RowEventArgs e)
        {
            int focusRow = e.RowHandle;
        }

        /// <summary>
        /// Cells of columns that cannot take focus (the formula columns) are filled PowderBlue over
        /// a rectangle one pixel larger on each side. Then the cell's barget is found by dropping
        /// the leading "F" from the field name, and the text of numeric and date cells is
        /// reformatted.
        /// </summary>
        private void grdvPTBase_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!e.Column.OptionsColumn.AllowFocus)
            {
                Rectangle r = e.Bounds;
                Rectangle newRect = new Rectangle(r.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
                SolidBrush br = new SolidBrush(Color.PowderBlue);
                e.Graphics.FillRectangle(br, newRect);
            }
            // Columns that match no barget keep the grid's default text.
            PTWABarget bChild = FindBarget(m_Bargets, e.Column.FieldName.Substring(1, e.Column.FieldName.Length - 1));
            if (bChild == null)
                return;
            if (bChild.CBargetType == "1")
            {
                // Numeric cells that are zero or empty show "0.00"; other values use the "N"
                // format, so 1234.5 shows as 1,234.50 under a culture with comma grouping.
                if (rutf.util.util.IsZero(e.CellValue))
                {
                    e.DisplayText = "0.00";
                }
                else
                {
                    e.DisplayText = rutf.util.util.StrToFloat(e.CellValue).ToString("N");
                }
            }
            else if (bChild.CBargetType == "4")
            {
                if (rutf.util.util.StringIsEmpty(e.CellValue))
                {
                    e.DisplayText = "";
                }
                else
                {
                    // Dates are always shown as yyyy-MM-dd with the invariant culture, whatever
                    // the column's DisplayFormat; empty values show nothing.
                    e.DisplayText = rutf.util.util.StrToDateTime(e.CellValue).ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
                }
            }
        }

        /// <summary>
        /// ENTER定位组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdGrid_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handles only Enter and leaves every other key to the grid. The editor is closed
            // first so that the typed value is posted, and CellValueChanged runs, before focus
            // moves.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter posts the value, then moves to the next cell that takes focus when
                // KeyRight is set (past a row's last, the first of the next row), and to the row
                // below otherwise.
                grdvPTBase.CloseEditor();
                if (KeyRight)
                {
                    int count = grdvPTBase.VisibleColumns.Count, row = grdvPTBase.FocusedRowHandle;
                    // Example: with 5 visible columns, focus on index 3 and index 4 not focusable,
                    // the search goes 4, then 5, which is 5 % 5 = 0. Since 5 >= count, the view
                    // moves to the next row and focuses column 0. The limit of 2*count ends the
                    // search when no column can take focus.
                    int next = grdvPTBase.VisibleColumns.IndexOf(grdvPTBase.FocusedColumn) + 1;
                    while (next < 2 * count && !grdvPTBase.VisibleColumns[next % count].OptionsColumn.AllowFocus) next++;
                    // On the last row MoveNext does not change the row, so the column is left
                    // unchanged rather than wrapping back to the first column of the same row.
                    if (next >= count) grdvPTBase.MoveNext();
                    if (next < count || grdvPTBase.FocusedRowHandle != row) grdvPTBase.FocusedColumn = grdvPTBase.VisibleColumns[next % count];
                    e.Handled = true;
                }
                else
                {
                    grdvPTBase.MoveNext();
                    e.Handled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates one grid column per barget in m_Bargets order, named "F" plus CBargetCode. Its
        /// editor, summary, visibility and read-only state come from the barget's type
        /// (CBargetType), source (CBargetFrom), length and flags, with some captions overridden by
        /// name. The list order is also the VisibleIndex.
        /// </summary>
        private void InitGridColumns()
        {
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PTWABarget bChild = (PTWABarget)m_Bargets[i];
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = "F" + bChild.CBargetCode;
                // Grouping, sorting and moving are turned off, which keeps view row handles equal
                // to row positions in Tables[0] for the handlers that index the table directly.
                column.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsColumn.AllowMove = false;
                column.Caption = bChild.CBargetName;
                // Basic bargets (BIsBasic "1") are pinned to the left when scrolling.
                if (bChild.BIsBasic == "1")
                {
                    column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                // The caption-based width, 12 pixels per character with at least 100 (a
                // 10-character caption gives 120), is later replaced by the loop after all columns
                // are added.
                int width = bChild.CBargetName.Length * 12;
                if (width < 100)
                {
                    width = 100;
                }
                column.Width = width;
                if (m_IsPopForm)
                {
                    grdvPTBase.Columns.Add(column);
                    return;
                }
                // A non-empty CShowExpression overrides BShow: the column is visible only if the
                // engine returns "true", compared without case.
                bool visible = bChild.BShow == "1";
                if (!rutf.util.util.StringIsEmpty(bChild.CShowExpression))
                {
                    rutfExpression.rutfExpr.ExpressionEngine.Expression = bChild.CShowExpression;
                    visible = rutfExpression.rutfExpr.ExpressionEngine.Result.ToString().ToLower() == "true";
                }
                if (bChild.CBargetType == "0")
                {
                    if (bChild.CBargetFrom == "0")
                    {
                        column.ColumnEdit = InitTxtString(int.Parse(bChild.CBargetLen));
                        if (bChild.BReadOnly == "1")
                        {
                            column.OptionsColumn.AllowEdit = false;
                        }
                    }
                    else if (bChild.CBargetFrom == "1")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxNoEdit = InitcbxNoEdit();
                        // For CBargetFrom "1", CFormulaSQL holds the choices rather than a
                        // formula; for example "A|B|C" gives three items. This is why the formula
                        // checks below exclude source "1".
                        string[] items = bChild.CFormulaSQL.Split('|');
                        for (int j = 0; j < items.Length; j++)
                        {
                            cbxNoEdit.Items.Add(items[j]);
                        }
                        column.ColumnEdit = cbxNoEdit;
                    }
                    else if (bChild.CBargetFrom == "5")
                    {
                        rutfExpression.rutfExpr.ExpressionEngine.Expression = bChild.CCompFormula;
                        // For CBargetFrom "5", the expression result must be an IList; empty
                        // entries are left out of the editable combo.
                        IList list = (IList)rutfExpression.rutfExpr.ExpressionEngine.Result;
                        DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxCanEdit = InitcbxCanEdit();
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (!rutf.util.util.StringIsEmpty(list[j]))
                            {
                                cbxCanEdit.Items.Add(list[j]);
                            }
                        }
                        column.ColumnEdit = cbxCanEdit;
                    }
                }
                else if (bChild.CBargetType == "1")
                {
                    // Numeric bargets with source "8" get a read-only button editor; their
                    // CFormulaSQL names the form that buttonEdit_ButtonClick opens.
                    if (bChild.CBargetFrom == "8")
                    {
                        column.ColumnEdit = InitButtonEdit();
                        column.ColumnEdit.ReadOnly = true;
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        column.DisplayFormat.FormatString = "f" + bChild.CBargetLen;
                    }
                    else
                    {
                        column.ColumnEdit = InitTxtDecimal(int.Parse(bChild.CBargetLen));
                        column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        column.DisplayFormat.FormatString = "f" + bChild.CBargetLen;
                    }
                    // Numeric columns get a footer sum shown with "{0:c2}", except rate columns
                    // ("税率"), quick-deduction columns ("速算扣除数") and the "费用扣除标准" column, where a
                    // total would mean nothing.
                    if (column.Caption.IndexOf("税率") < 0 && column.Caption.IndexOf("速算扣除数") < 0 && column.Caption != "费用扣除标准")
                    {
                        column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        column.SummaryItem.DisplayFormat = "{0:c2}";
                    }
                }
                else if (bChild.CBargetType == "2")
                {
                    column.ColumnEdit = InitTxtBool();
                }
                else if (bChild.CBargetType == "3")
                {
                    column.ColumnEdit = InitTxtInteger(int.Parse(bChild.CBargetLen));
                }
                else if (bChild.CBargetType == "4")
                {
                    column.ColumnEdit = InitTxtDate();
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    column.DisplayFormat.FormatString = "YYYY-MM-DD";
                }
                // A barget with a formula (non-empty CFormulaSQL whose source is not "1" or "8")
                // is calculated and cannot take focus; such cells are tinted by CustomDrawCell.
                if (bChild.CBargetFrom != "1" && bChild.CBargetFrom != "8" && !rutf.util.util.StringIsEmpty(bChild.CFormulaSQL))
                {
                    column.OptionsColumn.AllowFocus = false;
                }
                // VisibleIndex is set before Visible, so a hidden barget still takes up its index
                // i in the list order.
                column.VisibleIndex = i;
                column.Visible = visible;
                if (column.ColumnEdit != null)
                {
                    // This replaces any earlier ReadOnly on the editor, including the true set for
                    // button editors, so an editor is read-only exactly when BReadOnly is "1".
                    column.ColumnEdit.ReadOnly = bChild.BReadOnly == "1";
                }
                if (m_TableInfo.TableName == TableName.T05002)
                {
                    if (column.Caption == "工资薪金所得总额" || column.Caption == "免税项目合计")
                    {
                        column.OptionsColumn.ReadOnly = true;
                    }
                }
                // The income start and end dates are set in code by NewRecord and the copy
                // constructor, so users can neither edit nor open those cells.
                if (column.Caption == "所得起始日期" || column.Caption == "所得终止日期")
                {
                    column.OptionsColumn.ReadOnly = true;
                    column.OptionsColumn.AllowEdit = false;
                }
                // For T05001, "财政已扣额" can be edited only when SysInfo.CurrentKJYWRLX_DM is "20",
                // "30" or "60".
                if (column.Caption == "财政已扣额" && m_TableInfo.TableName == TableName.T05001)
                {
                    string kjywrlx = SysInfo.CurrentKJYWRLX_DM;
                    if (kjywrlx.Equals("20") || kjywrlx.Equals("30") || kjywrlx.Equals("60"))
                    {
                        column.OptionsColumn.ReadOnly = false;
                        column.OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        column.OptionsColumn.ReadOnly = true;
                        column.OptionsColumn.AllowEdit = false;
                    }
                }
                // Whether the formula column can be changed comes from
                // BizParameters.GetSFYGKZWJSYGS; true makes it read-only.
                if (column.Caption == "适用公式(点击查看公式说明)")
                {
                    bool formulaReadOnly = BizParameters.GetSFYGKZWJSYGS();
                    column.OptionsColumn.ReadOnly = formulaReadOnly;
                }
                grdvPTBase.Columns.Add(column);
            }
            // Final widths: 160 for "身份证照号码", 130 for "所得项目" and 100 for every other column.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdvPTBase.Columns)
            {
                if (col.Caption == "身份证照号码")
                {
                    col.Width = 160;
                }
                else if (col.Caption == "所得项目")
                {
                    col.Width = 130;
                }
                else
                {
                    col.Width = 100;
                }
            }
        }

        /// <summary>
        /// Creates a row for one taxpayer with m_dsTZData.GetNewRecord and fills its key, period,
        /// taxpayer and audit columns. It then adds table-specific defaults, the income item (all
        /// tables but T05004), the T05002 formula from NSRXX.GetWJGS, the start and end dates and,
        /// except for the listed tables, the deduction standard.
        /// </summary>
        private void NewRecord(TableInfo newTable, TaxerInfo newTaxer, long c_id)
        {
            DataRow dr = m_dsTZData.GetNewRecord(true, c_id);
            dr["cID"] = c_id;
            dr["cYear"] = m_AccYear;
            dr["cPeriod"] = m_AccPeriod;
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["NSRID"] = newTaxer.NSRId;
            dr["IsReadOnly"] = 0;
            dr["ZJLX_DM"] = newTaxer.IDTypeCode;
            dr["GJ_DM"] = newTaxer.NationalityCode;
            dr["CreatedTime"] = System.DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            if (newTable.TableName == TableName.T05001)
                dr["F05001030"] = newTaxer.JMYYLX;
            if (newTable.TableName == TableName.T05017)
                dr["F05017912"] = newTaxer.JMYYLX;
            if (newTable.TableName == TableName.T05012)
            {
                dr["bfyf"] = SysInfo.CompensateMonth;
                dr["bfnf"] = SysInfo.CompensateYear;

                // F05012008 is the compensation period as display text, for example year "Y" and
                // month "M" become "Y年M月".
                dr["F05012008"] = SysInfo.CompensateYear + "年" + SysInfo.CompensateMonth + "月";
            }
            if (newTable.TableName != TableName.T05004)
            {
                dr["SDXM_DM"] = m_TableInfo.GetSDXM_DM();
                dr[newTable.ColNameGZXM] = m_TableInfo.GetSDXM_Name();
                if (newTable.TableName == TableName.T05002)
                {
                    // For T05002, the taxpayer's formula code fills sygs_dm and GS_GS_DM_XT, and
                    // its name fills both F05002050 and F05002041.
                    string stergCode = NSRXX.GetWJGS(newTaxer.NSRId, m_AccYear, m_AccPeriod);
                    dr["sygs_dm"] = stergCode;
                    dr["F05002050"] = Declaration.GetSYGSName(stergCode);
                    dr["F05002041"] = Declaration.GetSYGSName(stergCode);
                    dr["GS_GS_DM_XT"] = stergCode;
                }
            }
            dr["PCLSH"] = Declaration.CurrentPclsh;
            dr["YXBZ"] = "Y";
            dr["YSBSE"] = 0;
            dr["YBTSE"] = 0;
            if (newTable.ColNameName != null) dr[newTable.ColNameName] = newTaxer.Name;
            else dr[newTable.ColNameName] =  "";
            if (newTable.ColNameNationality != null && newTable.ColNameNationality != "") dr[newTable.ColNameNationality] = newTaxer.Nationality;
            if (newTable.ColNameWorkCode != null && newTable.ColNameWorkCode != "") dr[newTable.ColNameWorkCode] = newTaxer.WorkCode;
            if (newTable.ColNameIDCode != null && newTable.ColNameIDCode != "") dr[newTable.ColNameIDCode] = newTaxer.IDCode;
            if (newTable.ColNameIDType != null && newTable.ColNameIDType != "") dr[newTable.ColNameIDType] = newTaxer.IDType;

            // ApplicationConfig.CurrentBargetRow is pointed at the last row of the dataset, which
            // is the row just created.
            ApplicationConfig.CurrentBargetRow = m_dsTZData.RowCount - 1;

            if (newTable.TableName == TableName.T05009)
            {
                dr["F05009090"] = Declaration.GetJCHT_MZE_Mze(SysInfo.GSSKSSYear).ToString();
                dr["F05009100"] = 1;
            }
            if (newTable.TableName == TableName.T05011)
            {
                dr["F05011912"] = Declaration.GetJCHT_MZE_Mze(SysInfo.GSSKSSYear).ToString();
            }
            //外籍人员股票期权所得税申报明细表设置默认值
            if (newTable.TableName == TableName.T05010)
            {
                dr["F05010090"] = 1;
            }
            if (newTable.TableName == TableName.T05013)
            {
                dr["F05013090"] = 1;
            }
            if (newTable.TableName == TableName.T05018)
            {
                dr["F05018100"] = 1;
            }
            //参数赋值
            dr[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
            dr[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);
            // T05003, T05005, T05008, T05013, T05014, T05015 and T05018 do not get the fykcbz
            // value here; every other table does.
            if (!(newTable.TableName == TableName.T05003 || newTable.TableName == TableName.T05005 || newTable.TableName == TableName.T05008 || newTable.TableName == TableName.T05013
                || newTable.TableName == TableName.T05014 || newTable.TableName == TableName.T05015 || newTable.TableName == TableName.T05018))
            {
                dr[newTable.ColNameFYKCBZ] = fykcbz;
            }

            // Only the first row is loaded into the engine here. Later rows are loaded when Add
            // focuses them and FocusedRowChanged fires. While the grid is still unbound, RowCount
            // is 0 and this step is skipped.
            if (grdvPTBase.RowCount == 1)
                InitTZExpressEngine(0);
        }

        /// <summary>
        /// 新建一个DataRow
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="drSource">来源DataRow</param>
        /// <param name="c_id">新的CID</param>
        private void NewRecord(TableInfo newTable, System.Data.DataRow drSource, long c_id)
        {
            //参数设置
            if (newTable.TableName == TableName.T05004)
            {
                // T05004 adds the source row itself after setting its keys, so drSource must be a
                // detached row of a table with this layout; DataRowCollection.Add throws if the
                // row already belongs to a table.
                drSource["cID"] = c_id;
                drSource["cYear"] = m_AccYear;
                drSource["cPeriod"] = m_AccPeriod;
                drSource["cTaxRegCode"] = m_TaxRegCode;
                drSource["IsReadOnly"] = 0;
                drSource["PCLSH"] = Declaration.CurrentPclsh;
                drSource["YXBZ"] = "Y";
                drSource["YSBSE"] = 0;
                drSource["YBTSE"] = 0;
                drSource[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
                drSource[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);
                m_dsTZData.Data.Tables[0].Rows.Add(drSource);
                return;
            }


            // All other tables get a new row that takes NSRID, ZJLX_DM and GJ_DM from the source,
            // period and audit values from this control, and further columns through
            // newTable.RelateFields.
            System.Data.DataRow dr = m_dsTZData.GetNewRecord(true, c_id);
            dr["cID"] = c_id;
            dr["cYear"] = m_AccYear;
            dr["cPeriod"] = m_AccPeriod;
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["NSRID"] = drSource["NSRID"];
            dr["IsReadOnly"] = 0;
            dr["ZJLX_DM"] = drSource["ZJLX_DM"];
            dr["GJ_DM"] = drSource["GJ_DM"];
            if (newTable.TableName == TableName.T05012)
            {
                dr["bfyf"] = SysInfo.CompensateMonth;
                dr["bfnf"] = SysInfo.CompensateYear;

                dr["F05012008"] = SysInfo.CompensateYear + "年" + SysInfo.CompensateMonth + "月";

                dr["F05012006"] = Declaration.StartDate(m_TableInfo);
                dr["F05012007"] = Declaration.EndDate(m_TableInfo);
            }
            if (newTable.TableName != TableName.T05004)
            {
                dr["SDXM_DM"] = m_TableInfo.GetSDXM_DM();
                dr[newTable.ColNameGZXM] = m_TableInfo.GetSDXM_Name();

                if (newTable.TableName == TableName.T05002)
                {
                    int nsrid = int.Parse(dr["NSRID"].ToString());
                    string stergCode = NSRXX.GetWJGS(nsrid, m_AccYear, m_AccPeriod);
                    // A T05002 taxpayer with no formula code gets no row: the new row is removed
                    // and the method returns. Add still moves focus to the last remaining row.
                    if (stergCode == "")
                    {
                        m_dsTZData.Data.Tables[0].Rows.Remove(dr);
                        return;
                    }
                    dr["sygs_dm"] = stergCode;
                    dr["F05002050"] = Declaration.GetSYGSName(stergCode);
                    dr["F05002041"] = Declaration.GetSYGSName(stergCode);
                    dr["GS_GS_DM_XT"] = stergCode;
                }
            }
            dr["PCLSH"] = Declaration.CurrentPclsh;
            dr["YXBZ"] = "Y";
            dr["YSBSE"] = 0;
            dr["YBTSE"] = 0;
            dr["CreatedTime"] = System.DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;
            //对于字段根据来源表关系进行拷贝
            Hashtable relates = newTable.RelateFields;
            // RelateFields maps target column to source column. For T05007 the source column name
            // gets an "a" suffix, so an entry (K, V) copies drSource[V + "a"] into dr[K].
            if (relates.Count > 0)
            {
                foreach (DictionaryEntry var in relates)
                {
                    if (m_TableInfo.TableName == TableName.T05007)
                    {
                        dr[var.Key.ToString()] = drSource[var.Value.ToString() + "a"];
                    }
                    else
                    {
                        dr[var.Key.ToString()] = drSource[var.Value.ToString()]; 
                    }
                }
            }
            //外籍人员股票期权所得税申报明细表设置默认值
            if (newTable.TableName == TableName.T05010)
            {
                dr["F05010090"] = 1;
            }
            // T05012 already received its dates in F05012006 and F05012007 above, so the generic
            // date columns are skipped for it.
            if (newTable.TableName != TableName.T05012)
            {
                dr[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
                dr[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);
            }
            if (!(newTable.TableName == TableName.T05003 || newTable.TableName == TableName.T05005 || newTable.TableName == TableName.T05008 || newTable.TableName == TableName.T05013
                || newTable.TableName == TableName.T05014 || newTable.TableName == TableName.T05015 || newTable.TableName == TableName.T05018))
            {
                dr[newTable.ColNameFYKCBZ] = fykcbz;
            }
            //自动生成的字段
            if (newTable.TableName == TableName.T05007)
            {
                // For T05007, F05007250 comes from Declaration.GetT05007SSYF, and the deduction
                // standard written just above is replaced by the source's F05001016a.
                dr["F05007250"] = Declaration.GetT05007SSYF(int.Parse(dr["NSRID"].ToString()));
                dr[newTable.ColNameFYKCBZ] = drSource["F05001016a"];
            }

            if (newTable.TableName == TableName.T05012)
            {
                // T05012 duplicates three source-derived values into their paired columns within
                // the same row.
                dr["F05012903"] = dr["F05012901"];//奖金所属工资、薪金所属月份
                dr["F05012905"] = dr["F05012904"];//年终奖金-其他所得
                dr["F05012911"] = dr["F05012910"];//其他港澳台人员奖金所属工资、薪金所属月份
            }

            if (newTable.TableName == TableName.T05018)
            {
                dr["F05018100"] = 1;
            }
            if (newTable.TableName == TableName.T05009)
            {
                dr["F05009100"] = 1;
            }
            // Unlike the TaxerInfo overload, which checks the view's RowCount, this one checks the
            // table's own row count, so it also works before the table is bound.
            if (m_dsTZData.Data.Tables[0].Rows.Count == 1)
                InitTZExpressEngine(0);
        }

        /// <summary>
        /// 导入时调用
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="drExcel"></param>
        /// <param name="drT05001"></param>
        /// <param name="c_id"></param>
        public void NewRecord(TableInfo newTable, System.Data.DataRow drExcel, System.Data.DataRow drT05001, long c_id)
        {
            // Creates a row from an imported sheet row. Every sheet column except cid and
            // ctaxregcode (compared in lowercase) is copied by name, so each remaining sheet
            // column must also exist in this table. Relate fields from drT05001 and table-specific
            // defaults follow.
            System.Data.DataRow dr = m_dsTZData.GetNewRecord(true, c_id);
            dr["cID"] = c_id;
            dr["cYear"] = m_AccYear;
            dr["cPeriod"] = m_AccPeriod;
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["IsReadOnly"] = 0;
            dr["YXBZ"] = "Y";
            dr["PCLSH"] = Declaration.CurrentPclsh;
            dr["YSBSE"] = 0;
            dr["YBTSE"] = 0;
            dr["CreatedTime"] = System.DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;

            if (newTable.TableName == TableName.T05012)
            {
                dr["bfyf"] = SysInfo.CompensateMonth;
                dr["bfnf"] = SysInfo.CompensateYear;
                dr["F05012008"] = SysInfo.CompensateYear + "年" + SysInfo.CompensateMonth + "月";
            }
            //外籍人员股票期权所得税申报明细表设置默认值
            if (newTable.TableName == TableName.T05010)
            {
                dr["F05010090"] = 1;
            }
            if (newTable.TableName != TableName.T05004)
            {
                dr["SDXM_DM"] = m_TableInfo.GetSDXM_DM();
                dr[newTable.ColNameGZXM] = m_TableInfo.GetSDXM_Name();
            }
            //字段赋值
            int i;
            for (i = 0; i < drExcel.ItemArray.Length; i++)
            {
                if (drExcel.Table.Columns[i].ColumnName.ToLower() != "cid" && drExcel.Table.Columns[i].ColumnName.ToLower() != "ctaxregcode")
                {
                    dr[drExcel.Table.Columns[i].ColumnName] = drExcel.ItemArray[i];
                }
            }
            //对于字段根据来源表关系进行拷贝
            Hashtable relates = newTable.RelateFields;
            // Relate fields are copied only for relate tables other than T05007, and only when a
            // T05001 row was supplied.
            if (relates.Count > 0 && newTable.IsRelateTable && newTable.TableName != TableName.T05007 && drT05001 != null)
            {
                foreach (DictionaryEntry var in relates)
                {
                    dr[var.Key.ToString()] = drT05001[var.Value.ToString()];
                }
            }
            // T05014 keeps the start and end dates that came from the sheet.
            if (newTable.TableName != TableName.T05014)
            {
                dr[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
                dr[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);
            }
            if (!(newTable.TableName == TableName.T05004 || newTable.TableName == TableName.T05003 || newTable.TableName == TableName.T05005 || newTable.TableName == TableName.T05008
                || newTable.TableName == TableName.T05013 || newTable.TableName == TableName.T05014 || newTable.TableName == TableName.T05015 || newTable.TableName == TableName.T05018))
            {
                dr[newTable.ColNameFYKCBZ] = fykcbz;
            }
            //自动生成的字段
            if (newTable.TableName == TableName.T05007)
            {
                // An empty F05007250 defaults to "1", and the deduction standard is taken from the
                // sheet row's 13th column (index 12), so the sheet's column order matters for
                // T05007.
                if (dr["F05007250"] == null || dr["F05007250"].ToString() == "")
                {
                    dr["F05007250"] = "1";
                }
                dr[newTable.ColNameFYKCBZ] = drExcel.ItemArray[12];
            }
            if (newTable.TableName == TableName.T05009)
            {
                dr["F05009090"] = Declaration.GetJCHT_MZE_Mze(SysInfo.GSSKSSYear).ToString();
            }
            if (grdvPTBase.RowCount == 1)
                InitTZExpressEngine(0);
        }

        /// <summary>
        /// Creates a row from a source DataRow and focuses the view's last row. The focus change
        /// runs FocusedRowChanged, which loads that row into the expression engine unless an Excel
        /// import is in progress.
        /// </summary>
        public void Add(TableInfo newTable, System.Data.DataRow dr, long cid)
        {
            NewRecord(newTable, dr, cid);
            grdvPTBase.FocusedRowHandle = grdvPTBase.RowCount - 1;

        }

        /// <summary>
        /// Creates a row from a TaxerInfo and focuses the last row, with the same effect on the
        /// engine as the DataRow overload.
        /// </summary>
        public void Add(TableInfo newTable, TaxerInfo newTaxer, long cid)
        {
            NewRecord(newTable, newTaxer, cid);
            grdvPTBase.FocusedRowHandle = grdvPTBase.RowCount - 1;
        }

        /// <summary>
        /// cID is read first because the row can no longer be read once it has been deleted. T05002
        /// also deletes the matching rows from IEDP_WJRYMSMXB and IEDP_WJRYXJMXB, and T05003 those
        /// from IEDP_GCSDMXB.
        /// </summary>
        public void Delete(System.Data.DataRow dr)
        {
            // The detail rows are those of dr (by its cID).
            long cid1 = System.Convert.ToInt64(dr["cID"]);
            DataPerdure.DeleteDataRow(dr);
            if (m_TZName == "T05002")
            {
                string Fdelsql = "delete from IEDP_WJRYMSMXB where CID=" + cid1;
                dps.ExcuteCommandWithNonData(Fdelsql);
                Fdelsql = "delete from IEDP_WJRYXJMXB where CID=" + cid1;
                dps.ExcuteCommandWithNonData(Fdelsql);
            }
            if (m_TZName == "T05003")
            {
                string Fdelsql = "delete from IEDP_GCSDMXB where CID=" + cid1;
                dps.ExcuteCommandWithNonData(Fdelsql);
            }
            // Rows.Remove detaches the row instead of marking it Deleted, so a later UpdateData
            // has no change to save for it.
            dr.Table.Rows.Remove(dr);
        }

        /// <summary>
        /// 更新网格中的数据，并提交到数据库
        /// </summary>
        /// <returns></returns>
        public bool UpdateData()
        {
            // Saves the dataset. In supplementary mode it first sets YBTSE to the table's SJYNSE
            // column minus YSBSE on added or modified rows; for example 350 - 120 gives 230.
            // Otherwise it normalizes T05018 rows before DataAccess.UpdateDataSet. On success the
            // changes are accepted, except for T05002, which returns before AcceptChanges.
            bool result = false;
            if (isBuBao)
            {
                string colSJYNSE = m_TableInfo.ColNameSJYNSE;
                for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = m_dsTZData.Data.Tables[0].Rows[i];
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["YBTSE"] = double.Parse(dr[colSJYNSE].ToString()) - double.Parse(dr["YSBSE"].ToString());
                    }
                }
            }
            try
            {
                if (isBuBao)
                {
                    // The table is renamed "Table" only for the duration of dps.Update and then
                    // given its own name back.
                    m_dsTZData.Data.Tables[0].TableName = "Table";
                    result = dps.Update(m_dsTZData.Data, m_TZName);
                    m_dsTZData.Data.Tables[0].TableName = m_TZName;
                }
                else
                {
                    if (m_dsTZData.Data.Tables[0].TableName=="T05018")
                    {
                        for (int i = 0; i < m_dsTZData.Data.Tables[0].Rows.Count; i++)
                        {
                            // T05018: "按期领取" sets F05018150 to "1". Otherwise "是" becomes "1" and
                            // "否" becomes "0", and the two lump-sum choices set F05018100 to 12 or
                            // 1. Each changed row is recalculated from the changed column.
                            if (m_dsTZData.Data.Tables[0].Rows[i]["F05018090"].ToString().Equals("按期领取"))
                            {
                                m_dsTZData.Data.Tables[0].Rows[i]["F05018150"] = "1";
                                this.TableAutoCalculate(i, "F05018150");
                            }
                            else
                            {
                                if (m_dsTZData.Data.Tables[0].Rows[i]["F05018150"].ToString().Equals("是"))
                                {
                                    m_dsTZData.Data.Tables[0].Rows[i]["F05018150"] = "1";
                                    this.TableAutoCalculate(i, "F05018150");
                                }
                                else if (m_dsTZData.Data.Tables[0].Rows[i]["F05018150"].ToString().Equals("否"))
                                {
                                    m_dsTZData.Data.Tables[0].Rows[i]["F05018150"] = "0";
                                    this.TableAutoCalculate(i, "F05018150");
                                }


                                if (m_dsTZData.Data.Tables[0].Rows[i]["F05018090"].ToString().Equals("一次性领取(出境定居或者死亡)"))
                                {
                                    m_dsTZData.Data.Tables[0].Rows[i]["F05018100"] = "12";
                                    this.TableAutoCalculate(i, "F05018100");
                                }
                                else if (m_dsTZData.Data.Tables[0].Rows[i]["F05018090"].ToString().Equals("一次性领取(其他)"))
                                {
                                    m_dsTZData.Data.Tables[0].Rows[i]["F05018100"] = "1";
                                    this.TableAutoCalculate(i, "F05018100");
                                }
                            }


                            // Every T05018 row's F05018050 is set to "领取年金收入" before saving.
                            m_dsTZData.Data.Tables[0].Rows[i]["F05018050"] = "领取年金收入";
                        }
                    }
                    result = DataAccess.UpdateDataSet(m_dsTZData);
                    if (m_dsTZData.Data.Tables[0].TableName == "T05002") { return result; }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure reaches the caller as a plain Exception that carries only the
                // original message.
                throw new System.Exception(ex.Message);
            }

            if (result)
            {
                // AcceptChanges makes every row Unchanged, so the next UpdateData sends only edits
                // made after this save.
                m_dsTZData.Data.AcceptChanges();
            }
            return result;
        }

        /// <summary>
        /// BeforeButton is raised with the FormParams before a button form opens, and AfterButton
        /// with the form's returned object after it closes with a non-null result.
        /// </summary>
        public event EventHandlerGrid BeforeButton;
        public event EventHandlerGrid AfterButton;
        private EventHandlerGrid onSelectChanged;
        /// <summary>
        /// Opens the DevExpress print preview for the grid.
        /// </summary>
        public void showPreview()
        {
            grdPTBase.ShowPreview();
        }
        /// <summary>
        /// Raises BeforeButton with this control as sender when a handler is attached.
        /// </summary>
        protected virtual void OnBeforeButton(System.EventArgs e, object param)
        {
            if (BeforeButton != null)
            {
                BeforeButton(this, e, param);
            }
        }
        protected virtual void OnAfterButton(System.EventArgs e, object form)
        {
            if (AfterButton != null)
            {
                AfterButton(this, e, form);
            }
        }
        protected virtual void OnSelectChanged(System.EventArgs e, object form)
        {
            if (onSelectChanged != null)
            {
                onSelectChanged(this, e, form);
            }
        }

        /// <summary>
        /// Opens the table's detail form for the focused row with a FormParams built from its cID,
        /// NSRID and handle, the current period, isBuBao and FocusColumnName. Nothing happens for
        /// search grids or when no data row has focus. Decimal editors also call this on
        /// double-click.
        /// </summary>
        public void grdvPTBase_DoubleClick(object sender, EventArgs e)
        {
            if (isSearch) return;
            int intFocusedRowHD = this.grdvPTBase.FocusedRowHandle;
            if (intFocusedRowHD < 0)
            {
                return;
            }

            //里面的额值是根据点击那一行的考虑
            DataRow dr = grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);

            // PCLSH, cID and NSRID are parsed as numbers, so all three must be filled in on the
            // focused row.
            int pclsh = int.Parse(DataUtil.FieldString(dr["PCLSH"]));
            long cid = long.Parse(DataUtil.FieldString(dr["cID"]));
            string nsrid = DataUtil.FieldString(dr["NSRID"]);
            FormParams param = new FormParams();
            param.RowHandle = intFocusedRowHD;
            param.CID = cid;
            param.strTableType = this.grdvPTBase.GridControl.DataSource.ToString();
            param.NSRID = int.Parse(nsrid);
            param.Year = m_AccYear;
            param.Month = m_AccPeriod;
            param.IsBuBao = isBuBao;
            param.FocusColumnName = FocusColumnName;
            PopModifyForm(param);
            // The detail form may have changed the row, so the engine takes its values again.
            InitTZExpressEngine(grdvPTBase.FocusedRowHandle);
        }

        /// <summary>
        /// /是否是有效财政工资人员（委托受理人员）
        /// </summary>
        /// <param name="param"></param>
        private bool checkT050001_BZ(FormParams param)
        {
            // Returns true only when IEDP_NSRXX has a row with this NSRID and BZ set to '领取年金'.
            // Otherwise, including when the query returns null, it shows a notice and returns
            // false, and PopModifyForm then opens no T05018 form.
            string countStrSql = "select * from IEDP_NSRXX WHERE ID=" + param.NSRID + " and BZ='领取年金'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            DataSet checkds = dps.QueryData(countStrSql);

            if (checkds == null || checkds.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("该员工基础信息的备注选项不为【领取年金】，不能填写领取年金个人所得税申报明细表,请删除数据重新填写!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// Opens, modally, the detail form matching the table, passing the parameters and this
        /// grid. T05003 and T05004 also pass this control as owner, and T05018 opens only after
        /// checkT050001_BZ. Tables without a case open nothing.
        /// </summary>
        private void PopModifyForm(FormParams param)
        {
            switch (m_TableInfo.TableName)
            {
                case TableName.T05001:
                    System.Windows.Forms.Form dlg1 = new frmPZCGZMX(param, this);
                    dlg1.ShowDialog();
                    break;
                case TableName.T05002:
                    System.Windows.Forms.Form dlg2 = new ForeignSalaryDetailForm(param, this);
                    dlg2.ShowDialog();
                    break;
                case TableName.T05003:
                    System.Windows.Forms.Form dlg3 = new frmPFGZMX(param, this);
                    dlg3.ShowDialog(this);
                    break;
                case TableName.T05004:
                    System.Windows.Forms.Form dlgQNYCXJJ = new AnnualBonusIncomeForm(param, this);
                    dlgQNYCXJJ.ShowDialog(this);
                    break;
                case TableName.T05005:
                    System.Windows.Forms.Form dlg4 = new NonResidentBonusForm(param, this);
                    dlg4.ShowDialog();
                    break;
                case TableName.T05007:
                    System.Windows.Forms.Form dlg7 = new frmPTSHYGZMXB(param, this);
                    dlg7.ShowDialog();
                    break;
                case TableName.T05008:
                    System.Windows.Forms.Form dlg8 = new CompensationIncomeDetailForm(param, this);
                    dlg8.ShowDialog();
                    break;
                case TableName.T05009:
                    System.Windows.Forms.Form dlg9 = new SeveranceIncomeForm(param, this);
                    dlg9.ShowDialog();
                    break;
                case TableName.T05010:
                    System.Windows.Forms.Form dlg10 = new frmPTQTXYCXSRMX(param, this);
                    dlg10.ShowDialog();
                    break;
                case TableName.T05011:
                    System.Windows.Forms.Form dlg11 = new ForeignSeveranceIncomeForm(param, this);
                    dlg11.ShowDialog();
                    break;
                case TableName.T05012:
                    System.Windows.Forms.Form dlg12 = new frmPBFGZSRMX(param, this);
                    dlg12.ShowDialog();
                    break;
                case TableName.T05013:
                    System.Windows.Forms.Form dlg13 = new StockOptionExerciseIncomeForm(param, this);
                    dlg13.ShowDialog();
                    break;
                case TableName.T05014:
                    System.Windows.Forms.Form dlg14 = new ForeignAnnualBonusDetailForm(param, this);
                    dlg14.ShowDialog();
                    break;
                case TableName.T05015:
                    System.Windows.Forms.Form dlg15 = new AnnuityIncomeDetailForm(param, this);
                    dlg15.ShowDialog();
                    break;
                case TableName.T05018:
                    if (checkT050001_BZ(param))//增加判断什么员工才能执行
                    {
                        System.Windows.Forms.Form dlg16 = new PensionTaxDetailForm(param, this);
                        dlg16.ShowDialog();
                    }
                    break;
                case TableName.T05017:
                    System.Windows.Forms.Form dlg17 = new RestrictedShareTransferForm(param, this);
                    dlg17.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Opens the print preview for the table only when a data row has focus.
        /// </summary>
        public void CallPrint()
        {
            int intFocusedRowHD = this.grdvPTBase.FocusedRowHandle;
            if (intFocusedRowHD < 0)
            {
                return;
            }
            frmPrintPreview frmPrintPrv = new frmPrintPreview(m_TableInfo, this);
            frmPrintPrv.ShowDialog();
        }

        /// <summary>
        /// Reloads the engine with the newly focused row's values, so formulas evaluated for that
        /// row see its own data. While SysInfo.IsImportExcel is set, focus changes leave the engine
        /// as it is.
        /// </summary>
        private void grdvPTBase_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!PeldaLin.IEDP.GlobalInfo.SysInfo.IsImportExcel)
            {
                InitTZExpressEngine(e.FocusedRowHandle);
            }
        }

        /// <summary>
        /// For T05007 only: if the focused row's taxpayer has special ZCGZ data
        /// (PBFGZ.IsHaveSpecialZCGZData) and FocusColumnName is one of RelateFields' keys, the
        /// editor is not opened. Those columns then keep the values copied from the source row.
        /// Other columns, and other tables, open normally.
        /// </summary>
        private void grdvPTBase_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            //栏次关联关系,外籍投靠人员工资
            bool isOWSTKYG = false;
            switch (m_TZName)
            {
                case "T05007":
                    isOWSTKYG = false;
                    string fcn = this.FocusColumnName;
                    int specialZCGZFZRCount = 0;
                    int focusRow = this.grdvPTBase.FocusedRowHandle;
                    if (focusRow < 0)
                        return;
                    DataRow dr = this.grdvPTBase.GetDataRow(focusRow);
                    string strNSRID = dr["NSRID"].ToString();
                    
                    
                    if (strNSRID != "")
                    {
                        specialZCGZFZRCount = int.Parse(strNSRID);
                        isOWSTKYG = PBFGZ.IsHaveSpecialZCGZData(specialZCGZFZRCount);
                        
                    }
                    
                    if (isOWSTKYG && m_TableInfo.RelateFields.ContainsKey(fcn))
                    {
                        e.Cancel = isOWSTKYG;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
            }
          }

        /// <summary>
        /// Returns a single new ID from SysInfo.GetAvailableID.
        /// </summary>
        public long GetCID()
        {
            return SysInfo.GetAvailableID();
        }

        private void grdvPTBase_ColumnChanged(object sender, EventArgs e)
        {
        }
      

        #region 计算--按明细表项算法
        /// <summary>
        /// Loads every row of this control's data into the engine.
        /// </summary>
        public void InitTZExpressEngine()
        {
            InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets);
        }

        /// <summary>
        /// Visits each row by position and skips Deleted or Detached rows before loading the row
        /// into the engine.
        /// </summary>
        public void InitTZExpressEngine(string TZName, rutf.ClientData.rutfDataSet dsData, System.Collections.IList BargetList)
        {
            for (int rowIndex = 0; rowIndex < dsData.Data.Tables[0].Rows.Count; rowIndex++)
            {
                DataRow dr1 = dsData.Data.Tables[0].Rows[rowIndex];
                if (dr1.RowState != DataRowState.Deleted && dr1.RowState != DataRowState.Detached)
                {
                    InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets, rowIndex);
                }
            }
        }

        /// <summary>
        /// Loads one row, given as a position in Tables[0], into the engine under m_TZName.
        /// </summary>
        public void InitTZExpressEngine(int RowHandle)
        {
            InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets, RowHandle);
        }

        /// <summary>
        /// Pushes every barget's value from one row into the engine under TZName, barget code and
        /// row index. Null becomes "". For type "2", "true" in any case becomes "1" and anything
        /// else, DBNull included, becomes "0". It returns without change for a null dataset, a
        /// negative index, an empty table or a deleted row. RowIndex must be below the row count.
        /// </summary>
        public void InitTZExpressEngine(string TZName, rutf.ClientData.rutfDataSet dsData, System.Collections.IList BargetList, int RowIndex)
        {
            if (dsData == null)
            {
                return;
            }
            if (RowIndex < 0 || dsData.Data.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow dr = dsData.Data.Tables[0].Rows[RowIndex];
            if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
            {
                return;
            }
            //赋值
            for (int i = 0; i < BargetList.Count; i++)
            {
                PTWABarget bChild = (PTWABarget)BargetList[i];
                object dvalue = dr["F" + bChild.CBargetCode];
                if (dvalue == null)
                {
                    dvalue = "";
                }
                if (bChild.CBargetType == "2")
                {
                    if (dvalue.ToString().ToLower() == "true")
                    {
                        dvalue = "1";
                    }
                    else
                    {
                        dvalue = "0";
                    }
                }
                rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(TZName, dvalue.ToString(), bChild.CBargetCode, RowIndex);
            }
        }
        #endregion

        #region BargetCast

        /// <summary>
        /// Decides emptiness by barget type: types "0" and "4" are empty when the string is empty,
        /// types "1" and "3" when the value is zero, type "2" never, and unknown types never.
        /// </summary>
        public static bool IsNull(PTWABarget bChild, object o)
        {
            if (bChild.CBargetType == "0")
            {
                if (rutf.util.util.StringIsEmpty(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "1")
            {
                if (rutf.util.util.IsZero(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "2")
            {
            }
            else if (bChild.CBargetType == "3")
            {
                if (rutf.util.util.IsZero(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "4")
            {
                if (rutf.util.util.StringIsEmpty(o))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes o to the barget's "F" column, converted by type. Text is written only when
        /// non-empty, so "" keeps the old value. Numbers are added to the current value when bAdd
        /// is set: with 100 stored and o "50", bAdd gives 150, otherwise 50. A null o gives false,
        /// 0 or DateTime.Now.
        /// </summary>
        public static void SetTZValue(DataRow dr, PTWABarget bChild, object o, bool bAdd)
        {
            if (bChild.CBargetType == "0")
            {
                string s = "";
                if (o != null)
                {
                    s = o.ToString();
                }
                if (s != "")
                {
                    dr["F" + bChild.CBargetCode] = s;
                }
            }
            else if (bChild.CBargetType == "1")
            {
                double f = 0;
                if (o != null)
                {
                    f = rutf.util.util.StrToDouble(o);
                }
                double sum = DataUtil.FieldDouble(dr["F" + bChild.CBargetCode]);
                if (bAdd)
                {
                    f = f + sum;
                }
                dr["F" + bChild.CBargetCode] = f;
            }
            else if (bChild.CBargetType == "2")
            {
                bool b = false;
                if (o != null)
                {
                    b = rutf.util.util.StrToBool(o);
                }
                dr["F" + bChild.CBargetCode] = b;
            }
            else if (bChild.CBargetType == "3")
            {
                int i = 0;
                if (o != null)
                {
                    i = rutf.util.util.StrToInt(o);
                }
                dr["F" + bChild.CBargetCode] = i;
            }
            else if (bChild.CBargetType == "4")
            {
                DateTime dt = DateTime.Now;
                if (o != null)
                {
                    dt = rutf.util.util.StrToDateTime(o);
                }
                dr["F" + bChild.CBargetCode] = dt;
            }
        }

        private void SetBargetValue(DataRow dr, int row)
        {
        }

        #endregion

        #region 基础方法

        /// <summary>
        /// Linear search by CBargetCode that returns the first match or null; callers pass the
        /// field name without its leading "F".
        /// </summary>
        private PTWABarget FindBarget(IList list, string cBargetCode)
        {
            for (int i = 0; i < list.Count; i++)
            {
                PTWABarget b = (PTWABarget)list[i];
                if (b.CBargetCode == cBargetCode)
                {
                    return b;
                }
            }
            return null;
        }
        #endregion

        #region 表内简单计算

        /// <summary>
        /// Recalculates every row currently in the view from the given column.
        /// </summary>
        public void TableAutoCalculate(string strBargetCode)
        {
            ApplicationConfig.CurrentTZName = m_TZName;
            for (int row = 0; row < grdvPTBase.RowCount; row++)
            {
                TableAutoCalculate(row, strBargetCode);
            }
        }

        /// <summary>
        /// Recalculates one row after strBargetCode changes. It reads the row by view handle,
        /// pushes the changed value into the engine, then evaluates every formula barget in
        /// m_Bargets order. Each result is written to the row and back to the engine, so later
        /// formulas see earlier results. The rest of the row must already be loaded
        /// (InitTZExpressEngine), or its formulas read stale values.
        /// </summary>
        public void TableAutoCalculate(int rowIndex, string strBargetCode)
        {
            DataRow row = grdvPTBase.GetDataRow(rowIndex);
            if (row == null)
            {
                return;
            }
            if (row.RowState == DataRowState.Deleted)
            {
                return;
            }
            // The current row and table are published through ApplicationConfig before any
            // expression is evaluated.
            ApplicationConfig.CurrentBargetRow = rowIndex;
            ApplicationConfig.CurrentTZName = m_TZName;
            PTWABarget bChild = FindBarget(m_Bargets, strBargetCode.Substring(1, strBargetCode.Length - 1));
            if (bChild == null)
                return;
            string obarget = row[strBargetCode].ToString();
            if (bChild.CBargetType == "2")
            {
                if (obarget.ToLower() == "true")
                {
                    obarget = "1";
                }
                else
                {
                    obarget = "0";
                }
            }
            rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(m_TZName, obarget, bChild.CBargetCode, rowIndex);
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PTWABarget b = (PTWABarget)m_Bargets[i];
                if (b.CBargetFrom != "1" && b.CBargetFrom != "8" && !rutf.util.util.StringIsEmpty(b.CFormulaSQL))
                {
                    string sql = b.CFormulaSQL;
                    // The T05007 deduction standard is left as NewRecord copied it. For every
                    // other table, the "费用扣除标准" formula is replaced by the plain GetFYKCBZ value,
                    // so the engine evaluates that number.
                    if (b.CBargetName.Equals("费用扣除标准") && m_TableInfo.TableName == TableName.T05007)
                    { continue; }
                    else
                        if (b.CBargetName.Equals("费用扣除标准"))
                        {
                            sql = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                        }
                    // Formulas containing "WAS" are skipped here; they are not evaluated in this
                    // method.
                    if (sql.IndexOf("WAS") > -1) { continue; }
                    rutfExpression.rutfExpr.ExpressionEngine.Expression = sql;
                    object o = rutfExpression.rutfExpr.ExpressionEngine.SimpleResult;
                    if (o != null)
                    {
                        if (rutf.util.util.IsFloat(o.ToString()))
                        {
                            decimal s = 0.00m;
                            try
                            {
                                s = decimal.Parse(o.ToString());
                            }
                            catch (Exception)
                            {
                            	//零留空不报错
                            }
                            // Only positive numeric results are rounded half away from zero: to 2
                            // places (123.455 gives 123.46), or to 4 for "2014以前缴付比例" (0.123456
                            // gives 0.1235). Zero, negative and text results are written as the
                            // engine returned them.
                            if (s > 0.00m)
                            {
                                if (b.CBargetName.Equals("2014以前缴付比例"))
                                    o = Math.Round(s, 4, MidpointRounding.AwayFromZero);
                                else
                                    o = Math.Round(s, 2, MidpointRounding.AwayFromZero);
                                // For the three actual-tax columns, a rounded result below
                                // CarShipTaxCfg.GetZdbzValue() is stored as 0; for example 0.50
                                // against a limit of 1 becomes 0.00.
                                if (b.CBargetName.Equals("实际应纳税额") || b.CBargetName.Equals("实际应纳税总额") || b.CBargetName.Equals("实际应纳税所得额"))
                                {
                                    if (double.Parse(o.ToString()) < CarShipTaxCfg.GetZdbzValue())
                                        o = 0.00m;
                                }
                            }

                        }
                        SetTZValue(row, b, o, false);
                        string barget = "";
                        if (o != null)
                        {
                            barget = o.ToString();
                        }
                        // This two-argument SetBargetValue carries no table name, unlike the one
                        // used to load rows.
                        rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(barget, b.CBargetCode, rowIndex);
                    }
                }
            }
        }


        //每一格的值变化都会调用
        private void grdvPTBase_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Called for each committed cell change. It copies the value into the table row at the
            // same position, stamps ModifiedTime and Operator on Modified rows (Added rows keep
            // only CreatedTime), pushes the value into the engine and recomputes every formula
            // barget in list order, as TableAutoCalculate does. Here the engine's Result is used,
            // and every positive result is rounded to 2 places.
            m_dsTZData.Data.Tables[0].Rows[e.RowHandle][e.Column.FieldName] = e.Value;
            DataRow dr = m_dsTZData.Data.Tables[0].Rows[e.RowHandle];
            if (dr.RowState == DataRowState.Modified)
            {
                dr["ModifiedTime"] = System.DateTime.Now;
                dr["Operator"] = SysInfo.CurrentOperator;
            }
            ApplicationConfig.CurrentBargetRow = e.RowHandle;
            ApplicationConfig.CurrentTZName = m_TZName;
            PTWABarget bChild = FindBarget(m_Bargets, e.Column.FieldName.Substring(1, e.Column.FieldName.Length - 1));
            // e.Value and the column's barget must both exist; the handler reads them without
            // checks.
            string obarget = e.Value.ToString();
            if (bChild.CBargetType == "2")
            {
                if (obarget.ToLower() == "true")
                {
                    obarget = "1";
                }
                else
                {
                    obarget = "0";
                }
            }
            rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(m_TZName, obarget, bChild.CBargetCode, e.RowHandle);
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PTWABarget b = (PTWABarget)m_Bargets[i];
                if ((b.CBargetFrom != "1") && (b.CBargetFrom != "8") && !rutf.util.util.StringIsEmpty(b.CFormulaSQL))//是计算临时栏次
                {
                    string sql = b.CFormulaSQL;
                    // As in TableAutoCalculate, the T05007 deduction standard keeps the value
                    // NewRecord copied from the source row.
                    if (b.CBargetName.Equals("费用扣除标准") && m_TableInfo.TableName == TableName.T05007)
                    { continue; }
                    // The deduction standard is evaluated as the plain GetFYKCBZ value, as in
                    // TableAutoCalculate.
                    if (b.CBargetName.Equals("费用扣除标准"))
                    {
                        sql = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                    }
                    // The exemption column's own formula is never evaluated here; the handler only
                    // checks the value typed into that column.
                    if (b.CBargetName.Equals("免征额"))
                    {
                        // When the exemption column itself is edited, its value is compared with
                        // three times SysInfo.CurrentJDSPGZ. For example, a base of 5000 warns
                        // above 15000, and the warning ends this edit's recalculation. Otherwise
                        // the formulas after this barget are recomputed as usual.
                        if (bChild == b && SysInfo.CurrentJDSPGZ * 3 < double.Parse(e.Value.ToString()))
                        {
                            //纳税人薪金超过从业地省府工资的三倍时提示
                            MessageDialog.Show(1070622, SysInfo.CurrentJDSPGZ.ToString());
                            return;
                        }
                        // For any other edited column, the 免征额 barget is simply passed over and
                        // the remaining formulas run.
                        continue;
                    }
                    if (sql.IndexOf("WAS") > -1) { continue; }
                    rutfExpression.rutfExpr.ExpressionEngine.Expression = sql;
                    object o = rutfExpression.rutfExpr.ExpressionEngine.Result;
                    if (rutf.util.util.IsFloat(o.ToString()))
                    {
                        decimal s = 0.00m;
                        try
                        {
                            s = decimal.Parse(o.ToString());
                        }
                        catch (Exception)
                        {
                        	//零留空不抛异常
                        }
                        if (s > 0.00m)
                        {
                            o = Math.Round(s, 2, MidpointRounding.AwayFromZero);
                            if (b.CBargetName.Equals("实际应纳税额") || b.CBargetName.Equals("实际应纳税总额") || b.CBargetName.Equals("实际应纳税所得额"))
                            {
                                if (double.Parse(o.ToString()) < CarShipTaxCfg.GetZdbzValue())
                                    o = 0.00m;
                            }
                        }

                    }
                    // SetTZValue writes straight to the DataRow. For type "0", an empty result
                    // leaves the old text in place.
                    SetTZValue(dr, b, o, false);
                    string barget = "";
                    if (o != null)
                    {
                        barget = o.ToString();
                    }
                    rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(barget, b.CBargetCode, e.RowHandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取工资薪金表的许得类型对应
        /// </summary>
        /// <returns></returns>
        private TaxInfoFieldNameTable[] GetTaxInfoFieldNameTables()
        {
            // Loads the "正常工资" code parses for Table=T05001 from RelationService as an array.
            return Singleton<RelationService>.Instance.GetCodeParsesByTableName<TaxInfoFieldNameTable>("正常工资", "Table=T05001", false).ToArray();
        }

        /// <summary>
        /// Handles the ellipsis button of a button-editor cell. It opens the form named by the
        /// column's CFormulaSQL through ControlUtil.ShowDialogForm with a FormParams, then writes a
        /// non-null result back through SetParentData. The Before and After events surround the
        /// dialog.
        /// </summary>
        private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The current directory is reset to the application's startup folder before the form
            // is created.
            Environment.CurrentDirectory = Application.StartupPath;
            if (grdvPTBase.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                DataRow dr = grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);

                long cid = long.Parse(DataUtil.FieldString(dr["cID"]));
                string nsrid = DataUtil.FieldString(dr["NSRID"]);
                string bargetCode = grdvPTBase.FocusedColumn.FieldName;
                bargetCode = bargetCode.Substring(1, bargetCode.Length - 1);
                PTWABarget bChild = FindBarget(m_Bargets, bargetCode);
                if (!rutf.util.util.StringIsEmpty(bChild.CFormulaSQL))
                {
                    FormParams param = new FormParams();
                    param.CID = cid;
                    param.strTableType = this.grdvPTBase.GridControl.DataSource.ToString();
                    param.NSRID = int.Parse(nsrid);
                    param.Year = m_AccYear;
                    param.Month = m_AccPeriod;

                    //对于002表格，我们还需要记录其员工的正常收入类型
                    if (m_TableInfo.TableName == TableName.T05002)
                    {
                        //如果没有录入正常收入类型则不可以进行填写
                        if (dr["F05002050"].ToString() == "" & (bargetCode == "05002090" || bargetCode == "05002100"))
                        {
                            MessageDialog.Show(1070753);
                            return;
                        }
                        param.Formula = dr["F05002050"].ToString();
                    }
                    OnBeforeButton(System.EventArgs.Empty, param);
                    object o = rutf.util.ControlUtil.ShowDialogForm(bChild.CFormulaSQL, this.ParentForm, new object[] { param });
                    if (o != null)
                    {
                        SetParentData(o, bargetCode);
                        OnAfterButton(System.EventArgs.Empty, o);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the form's ReturnValue by reflection (public instance property, case-insensitive
        /// name). A reply of the form "g,j" puts g in the clicked column and j in a second column;
        /// any other reply except "cancel" (in any case) goes whole into the clicked column. For
        /// example, "800,120" on 05002090 sets F05002090 to 800 and F05002200 to 120.
        /// </summary>
        private void SetParentData(object form, string cBargetCode)
        {
            // The default second column is the one four handles before the focused column, so the
            // focused column's handle must be at least 4 even when the reply has no comma.
            string FocusColumn = this.grdvPTBase.Columns[grdvPTBase.FocusedColumn.ColumnHandle - 4].FieldName;
            object o = form.GetType().InvokeMember("ReturnValue",
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.IgnoreCase |
                System.Reflection.BindingFlags.GetProperty,
                null, form, null);
            if (o == null)
            {
                return;
            }
            int index = 0;
            string strReturn = o.ToString();
            double g = 0;
            double j = 0;
            if (cBargetCode == "05002090")
            {
                FocusColumn = "F05002200";
            }
            // As in the combo handler, a comma at position 0 or no comma means the reply is not
            // split.
            if ((index = strReturn.IndexOf(",")) > 0)
            {
                String first = strReturn.Substring(0, index);
                String second = strReturn.Substring(index + 1, strReturn.Length - index - 1);
                g = double.Parse(first);
                j = double.Parse(second);
                this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, "F" + cBargetCode, g);
                this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, FocusColumn, j);
            }
            else
            {
                if (o.ToString().ToLower() != "cancel")
                {
                    this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, "F" + cBargetCode, o);
                }
            }
        }

        /// <summary>
        /// 校验输入的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvPTBase_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Checks the edited value against the barget's CDataValid, written as
            // "expression|message". The value is pushed into the engine first so the expression
            // sees it. A false result rejects the value with the message. A true result still
            // rejects numbers above 99999999, for example 123456789. Non-numeric values pass, and
            // bargets without CDataValid are not checked.
            if (this.grdvPTBase.FocusedRowHandle >= 0)
            {
                DataRow dr = grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);
                string bargetCode = grdvPTBase.FocusedColumn.FieldName;
                bargetCode = bargetCode.Substring(1, bargetCode.Length - 1);
                PTWABarget bChild = FindBarget(m_Bargets, bargetCode);
                string dataValid = bChild.CDataValid;
                if (rutf.util.util.StringIsEmpty(dataValid)) return;
                rutfExpression.rutfExpr.ExpressionEngine.SetBargetValue(m_TZName, e.Value.ToString(), bargetCode, grdvPTBase.FocusedRowHandle);
                // aField[1] is read only when the expression fails, so a rule that can fail must
                // contain the '|' and its message.
                string[] aField = dataValid.Split('|');
                ApplicationConfig.CurrentBargetRow = grdvPTBase.FocusedRowHandle;
                ApplicationConfig.CurrentTZName = m_TZName;
                rutfExpression.rutfExpr.ExpressionEngine.Expression = aField[0];
                if (rutfExpression.rutfExpr.ExpressionEngine.Result.ToString().ToLower() == "true")
                {
                    try
                    {
                        if (Double.Parse(e.Value.ToString()) > 99999999)
                        {
                            e.Valid = false;
                            e.ErrorText = "输入数据不能大于 99999999";
                            this.IsHaveError = true;
                        }
                        else
                        {
                            e.Valid = true;
                            this.IsHaveError = false;
                        }
                    }
                    catch
                    {
                        e.Valid = true;
                        this.IsHaveError = false;
                    }


                }
                else
                {
                    e.Valid = false;
                    e.ErrorText = aField[1];
                    this.IsHaveError = true;
                }

            }



        }

        /// <summary>
        /// cID of the row last clicked, or 0 before any click.
        /// </summary>
        public long FocusCID { get { return focusCid; } }

        /// <summary>
        /// Records the clicked column and the clicked row's cId. Failures, such as a click with no
        /// focused column or a non-numeric cId, are ignored and leave the earlier values in place.
        /// </summary>
        private void grdvPTBase_Click(object sender, EventArgs e)
        {
            try
            {
                FocusColumnName = this.grdvPTBase.FocusedColumn.FieldName;

                int rowIndex = grdvPTBase.FocusedRowHandle;
                if (rowIndex < 0)
                {
                    return;
                }
                focusCid = long.Parse(GridDataSet.Tables[0].Rows[rowIndex]["cId"].ToString());
            }
            catch { }
        }

        /// <summary>
        /// Read-only grids keep the last FocusColumnName. Otherwise it follows the newly focused
        /// column, and any failure clears it to "".
        /// </summary>
        private void grdvPTBase_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            try
            {
                if (isReadOnly)
                {
                    return;
                }
                FocusColumnName = e.FocusedColumn.FieldName;
            }
            catch { FocusColumnName = ""; }
        }

        #region 输出Excel文档
        /// <summary>
        /// Suggests the file name strFileName + year + month + ".xls". "{0:D2}" pads integers only,
        /// so a string month is inserted unchanged. An empty path means the dialog was cancelled. A
        /// non-empty error text from SaveXGDataToExcel is shown; otherwise the user is offered to
        /// open the file.
        /// </summary>
        public void CallExportToExcel(string strFileName)
        {
            string title = "导出到 ...Microsoft Excel Document ";
            string filename = strFileName + SysInfo.GSSKSSYear + string.Format("{0:D2}", SysInfo.GSSKSSMonth) + ".xls";
            string fileName1 = this.ShowSaveFileDialog(title, "Microsoft Excel|*.xls", filename);
            if (fileName1 != "")
            {
                this.Cursor = Cursors.WaitCursor;
                string result = this.SaveXGDataToExcel(strFileName, fileName1, grdvPTBase, null);
                this.Cursor = Cursors.Default;
                if (result.Length != 0)
                {
                    MessageDialog.Show(1070111, result);
                }
                else
                {
                    this.OpenFile(fileName1);
                }
            }
        }

        /// <summary>
        /// 弹出对话框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="filter">过滤条件</param>
        /// <param name="filename">默认保存的文件名</param>
        /// <returns></returns>
        private string ShowSaveFileDialog(string title, string filter, string filename)
        {
            // Returns the chosen path, or "" when the dialog is not confirmed. RestoreDirectory
            // puts the working directory back after the dialog closes.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Title = title;
            dlg.FileName = filename;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.FileName;
            }
            return "";
        }

        /// <summary>
        /// 保存数据到指定excel文件中
        /// </summary>
        /// <param name="fileName">excel文件名称</param>
        /// <param name="gridView">dev的gridview</param>
        /// <param name="columnsName">需要导出的列，如果为空则导出所有列</param>
        /// <returns></returns>
        private string SaveXGDataToExcel(string strText, string fileName, DevExpress.XtraGrid.Views.Grid.GridView gridView, string[] columnsName)
        {
            // Writes the view's contents (as built by GridViewData) into a new single-sheet
            // workbook in a new Excel instance and saves it to fileName. It returns "" on success
            // or an error text. Excel objects are closed and released in the finally block whether
            // or not saving succeeded.
            string result = "";
            object[,] buf = null;
            object missing = null;
            Excel.Application app = null;
            Excel.Workbooks workBooks = null;
            Excel._Workbook workBook = null;
            Excel.Sheets workSheets = null;
            Excel._Worksheet workSheet = null;
            Excel.Range range = null;
            GridViewData data = new GridViewData(gridView, null, null);
            buf = data.Data;

            try
            {
                missing = System.Reflection.Missing.Value;
                app = new Excel.ApplicationClass();
                ((Excel._Application)app).DisplayAlerts = false;
                workBooks = ((Excel._Application)app).Workbooks;
                workBook = workBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                workSheets = workBook.Worksheets;
                workSheet = (Excel._Worksheet)workSheets.get_Item(1);
                workSheet.Name = strText;
                range = workSheet.get_Range("A1", missing);
                // The range is resized to the buffer, so a 3×5 array fills A1:E3 with a single
                // Value2 assignment.
                range = range.get_Resize(buf.GetLength(0), buf.GetLength(1));
                workSheet.Columns.ColumnWidth = 13;
                workSheet.Rows.RowHeight = 15;
                range.Font.Size = 10;
                range.Value2 = buf;
                workBook._SaveAs(fileName, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (System.Exception e)
            {
                result = result + "保存数据到excel文件失败" + System.Environment.NewLine + e.Message;
            }
            finally
            {
                // The workbook is closed without saving again, each COM wrapper is released, Excel
                // is told to quit, and a garbage collection runs so the Excel process is not kept
                // alive by leftover references.
                if (workBook != null)
                {
                    workBook.Close(false, missing, missing);
                }
                if (workBooks != null)
                {
                    workBooks.Close();
                }
                if (range != null && System.Runtime.InteropServices.Marshal.IsComObject(range)) System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                if (workSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(workSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);
                if (workSheets != null && System.Runtime.InteropServices.Marshal.IsComObject(workSheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheets);
                if (workBook != null && System.Runtime.InteropServices.Marshal.IsComObject(workBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workBook);
                if (workBooks != null && System.Runtime.InteropServices.Marshal.IsComObject(workBooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workBooks);
                range = null;
                workSheet = null;
                workSheets = null;
                workBook = null;
                workBooks = null;
                if (app != null)
                {
                    ((Excel._Application)app).Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(app)) System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
                }
                app = null;
                System.GC.Collect();
            }
            return result;
        }

        /// <summary>
        /// Asks with MessageDialog 1070112. On Yes, the file is opened with the "Open" verb, which
        /// uses the program registered for .xls; a failure shows 1070113.
        /// </summary>
        private void OpenFile(string fileName)
        {
            DialogResult dr = MessageDialog.Show(1070112);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    Process myProcess = new Process();
                    myProcess.StartInfo.FileName = fileName;
                    myProcess.StartInfo.Verb = "Open";
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    myProcess.Start();
                }
                catch
                {
                    MessageDialog.Show(1070113);
                    return;
                }
            }
        }

        #endregion

        private void grdPTBase_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each key pressed in a cell editor. It reads the focused row from Tables[0] by
        /// column position, so the table's layout must put these values at ordinals 29 to 33. When
        /// column 29 is "0101", column 30 must be at least the sum of columns 31 to 33; for example
        /// 500 against 200+200+150 = 550 shows a warning and sets IsHaveError.
        /// </summary>
        private void grdPTBase_EditorKeyDown(object sender, KeyEventArgs e)
        {
           int focusRow = this.grdvPTBase.FocusedRowHandle;
           DataRow dr = GridDataSet.Tables[0].Rows[focusRow];
           string SDXM = dr[29].ToString();
           if (SDXM == "0101")
           {
               if (str2Dec(dr[30].ToString()) < (str2Dec(dr[31].ToString()) + str2Dec(dr[32].ToString()) + str2Dec(dr[33].ToString())))
               {
                   MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                   IsHaveError = true;
                   return;
               }
               else
                   IsHaveError = false;
           }
        }

        /// <summary>
        /// Blank or whitespace-only text becomes 0. Any other text is parsed as a decimal with the
        /// current culture, and non-numeric text throws.
        /// </summary>
        private decimal str2Dec(string str)
        {
            decimal num = decimal.Parse(string.IsNullOrEmpty(str.Trim()) ? "0" : str.Trim());
            return num; 
        }

        /// <summary>
        /// Signature of BeforeButton and AfterButton: the sender, empty EventArgs, and the
        /// FormParams or the form's returned object.
        /// </summary>
        public delegate void EventHandlerGrid(object sender, System.EventArgs e, object o);

    }

}
