/*
 * Shows one declaration table, chosen by the TableName passed in, as an editable PTBaseGrid inside
 * panel2, with a toolbar for adding, deleting, saving, searching, importing, exporting, printing
 * and clearing rows, and an HTML help strip under the grid. The constructor builds a
 * year/period/valid-row filter and pushes the period and connection string into
 * rutf.Data.ApplicationConfig. The Load event then builds m_grid according to the LoadState and
 * the table, docks it and hooks the help handlers through GetGridControl. Save routines record
 * their outcome in isSuccessSave, and FormClosing reads that flag to decide whether to cancel the
 * close. Search, clear and import each rebuild m_grid and put the new grid into panel2 themselves.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Diagnostics;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.LogServices;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTDeclaration.Properties;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;

using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.CodeRelationBizWarppService;
using PeldaLin.IEDP.NSRJCXX;
using PeldaLin.IEDP.BizCodes;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// One form instance serves a single table for its whole life; m_TableInfo and the load filter
    /// are fixed at construction, while m_grid is replaced whenever data is reloaded.
    /// </summary>
    public class FrmDisplay : Form
    {
        /// <summary>
        /// Decides in FrmDisplay_Load whether saved rows are loaded through LoadSavedTable
        /// (LoadState.Saved) or a new grid is built by LoadNewTable.
        /// </summary>
        private readonly LoadState m_LoadState;
        /// <summary>
        /// Table metadata built from the constructor's TableName; it supplies the year-once flag,
        /// the column names used in the search filter, the full name used for the title and log
        /// lines, and the import field list checked in InitBar.
        /// </summary>
        private readonly TableInfo m_TableInfo;
        private readonly TableName m_TableName;       
        /// <summary>
        /// Filter text built once in the constructor and read only by LoadBuBaoTable and
        /// LoadSavedTable; searches and clears build their own filters.
        /// </summary>
        private readonly StringBuilder m_sbLoadCondition;
        /// <summary>
        /// Both fields are filled from SysInfo here and again in the constructor, which readonly
        /// fields allow; they feed the rutf configuration and the column-edit dialog.
        /// </summary>
        private readonly string m_Month = SysInfo.GSSKSSMonth;
        private readonly string m_Year = SysInfo.GSSKSSYear;
        /// <summary>
        /// Read only in the BuBao branch of LoadNewTable, which runs during FrmDisplay_Load, so a
        /// caller has to set these before the form is shown or the grid gets empty strings.
        /// </summary>
        public string OldMonth = "";
        public string OldYear = "";
        /// <summary>
        /// Starts true and is written by every save path; FrmDisplay_FormClosing sets e.Cancel to
        /// its negation after an on-close save, so a failed save keeps the form open.
        /// </summary>
        private bool isSuccessSave = true;
        /// <summary>
        /// View of the grid that GetGridControl last picked up; the help handlers read its focused
        /// column and pressed column from here.
        /// </summary>
        private GridView gridView;
        /// <summary>
        /// Tracks whether the help strip is expanded; picBoxButton_Click flips it on each click.
        /// </summary>
        private bool isOpen = false;
        /// <summary>
        /// The grid currently shown; load, search, clear and import each assign a new PTBaseGrid
        /// here.
        /// </summary>
        public PTBaseGrid m_grid;
        private string m_KJYWRBH = "";
        //上次帮助文件节点
        private string tempColName = string.Empty;
        /// <summary>
        /// Designer container; Dispose disposes it together with the components registered in it.
        /// </summary>
        private IContainer components;
        private ImageList imageList1;
        private BarManager barManager1;
        private Bar bar1;
        private BarLargeButtonItem btnItemAdd;
        private BarLargeButtonItem btnItemDelete;
        private BarLargeButtonItem btnItemSave;
        private BarLargeButtonItem btnExist;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarAndDockingController barAndDockingController1;
        private BarLargeButtonItem btnItemSearch;
        private BarLargeButtonItem btnItemUpdate;
        private BarLargeButtonItem btnItemPrint;
        private BarLargeButtonItem btnItemImport;
        private BarLargeButtonItem btnItemExport;
        private BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Search panel holding the work-code, name, ID-type and ID-number filters;
        /// btnItemSearch_ItemClick shows and hides it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dpSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Button btnSearch;
        private NumberFormatLabel label9;
        private NumberFormatLabel label3;
        private NumberFormatLabel label2;
        private NumberFormatLabel label1;
        /// <summary>
        /// Filled by InitComboxData; the first entry "全部" means no ID-type filter in
        /// btnSearch_Click.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboIDStyle;
        private DevExpress.XtraEditors.TextEdit txtIDCode;
        private DevExpress.XtraEditors.TextEdit txtWorkCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private BarSubItem barSubItem1;
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private BarButtonItem btnEditFields;
        private BarButtonItem barButtonItem3;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.DockPanel dpHelp;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Panel pnlHelp;
        private WebBrowser wbdock;
        /// <summary>
        /// Splits the form horizontally: Panel1 holds panel2 with the grid, Panel2 holds the help
        /// title bar and the browser.
        /// </summary>
        private SplitContainer splitPanle;
        /// <summary>
        /// Host for the grid; code that swaps grids clears it and adds the new grid as its only
        /// child, which GetGridControl relies on when it reads Controls[0].
        /// </summary>
        private Panel panel2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private Panel pnlHelpBg;
        private Panel pnlTitle;
        private Panel pnlMain;
        /// <summary>
        /// Browser in the lower split panel that LoadHelpFile points at the current help page.
        /// </summary>
        private WebBrowser webBrower;
        private BarLargeButtonItem btnEditField;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private Button button3;
        private Button button1;
        private Button button2;
        private BarLargeButtonItem blbClear;
        /// <summary>
        /// Toggle in the help title bar; it is also used as a harmless focus target so that the
        /// grid loses focus before saving, printing or closing.
        /// </summary>
        private PictureBox picBoxButton;
        /// <summary>
        /// Needs the table name and load state up front; no data is loaded here, that waits for the
        /// Load event.
        /// </summary>
        public FrmDisplay(TableName tn, LoadState loadstate)
        {
            ImeMode = ImeMode.NoControl;

            // Must run first so that cboIDStyle and the other controls exist before InitComboxData
            // at the end of the constructor fills them.
            InitializeComponent();

            m_TableName = tn;
            m_TableInfo = new TableInfo(tn);
            // These values live on Declaration rather than on the form, so constructing another
            // FrmDisplay overwrites them for every open form.
            Declaration.CurrentFYKCBZ = Declaration.GetFYKCBZ(m_TableInfo);
            Declaration.CurrentPclsh = Declaration.GetPCLSH();
            m_Year = SysInfo.GSSKSSYear;
            m_Month = SysInfo.GSSKSSMonth;
            // Kept as text from the current taxpayer number at construction time.
            m_KJYWRBH = SysInfo.CurrentNSRDZDAH.ToString();
            m_LoadState = loadstate;
            m_sbLoadCondition = new StringBuilder();
            //给FRmDateInputWin的控件导入操作赋值
            rutf.Data.ApplicationConfig.AccYear = m_Year;
            // The year and period are set on the shared rutf configuration here, and again with
            // the table code in ImportSalaryData, before any import dialog reads them.
            rutf.Data.ApplicationConfig.AccPeriod = m_Month;

            DataProviderService dpds = Singleton<DataProviderService>.Instance;
            // The connection string comes from the DataProviderService singleton, the same
            // provider the load methods query.
            rutf.Data.ApplicationConfig.ConnectionString = dpds.GetConnectionString();
            
            // With the field values Y and M, a monthly table ends up with the filter " cYear='Y'
            // and cPeriod='M'  and YXBZ='Y'", a year-once table with " cYear='Y'  and YXBZ='Y'".
            m_sbLoadCondition.Append(" cYear='" + m_Year + "' ");
            //某些表数据按月存储（工资，税前租金扣除等），某些表按年存储(专项附加扣除，其他扣除等)
            if (!m_TableInfo.IsYearOnce)
            {
                // Only monthly tables filter on the period; year-once tables keep one set of rows
                // per year.
                m_sbLoadCondition.Append(" and cPeriod='" + m_Month + "' ");
            }
            if (m_TableInfo.TableName == TableName.T05012)
            {
                // T05012 rows are further limited to the compensation month and year from SysInfo,
                // as search and clear also do.
                m_sbLoadCondition.Append(" And  bfyf ='" + SysInfo.CompensateMonth + "'");
                m_sbLoadCondition.Append(" And  bfnf ='" + SysInfo.CompensateYear + "'");
            }
            // 不加载已删除的数据.
            m_sbLoadCondition.Append(" and YXBZ='Y'");

            // The same title later names the exported sheet and prefixes the default export file
            // name.
            this.Text = m_TableInfo.GetTableFullName();
            // Fills the ID-type box last, after InitializeComponent has created it.
            InitComboxData();
        }

        /// <summary>
        /// Called from FrmDisplay_Load before the grid is built; it only switches toolbar items on
        /// or off.
        /// </summary>
        private void InitBar()
        {
            switch (m_TableInfo.TableName)
            {
                case TableName.T05001:
                    break;
                case TableName.T05002://纳税人信息登记
                    break;
            }
            // Without import field definitions the whole-column edit button has nothing to offer
            // and is disabled.
            if (m_TableInfo.RelateImportFields.lists.Count == 0)
            {
                btnEditField.Enabled = false;
            }

            // Import stays enabled for T05001, is disabled for T05005, PTBase and T05007 (which
            // also loses column editing), and for every other table is enabled only when
            // Declaration.IsExpert returns true for it.
            switch (m_TableInfo.TableName)
            {
                case TableName.T05005:
                    this.btnItemImport.Enabled = false;
                    break;
                case TableName.PTBase:
                    this.btnItemImport.Enabled = false;
                    break;
                case TableName.T05007://生育
                    this.btnItemImport.Enabled = false;
                    this.btnEditField.Enabled = false;
                    break;
                case TableName.T05001:
                    break;
                default:
                    {
                        if (Declaration.IsExpert(m_TableInfo.TableName)) { }
                        else this.btnItemImport.Enabled = false;//不是专家版禁用导入
                    }
                    break;
            }
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void InitComboxData()
        {           
            // The list holds "全部" first, then the SFZZSETSFZZ codes without their last entry, then
            // the JLZLXSETJLZLX codes; selecting index 0 makes the default search skip the ID-type
            // filter.
            BizCodes.SFZZSETSFZZ[] arrSFZZSETSFZZ = BizWarppService.GetSFZZSETSFZZArray(false);
            cboIDStyle.Properties.Items.Clear();
            cboIDStyle.Properties.Items.Add("全部");
            cboIDStyle.Properties.Items.AddRange(arrSFZZSETSFZZ);
            // Removes whatever is last at this point, normally the final SFZZSETSFZZ code; if that
            // array were empty, "全部" itself would be removed.
            cboIDStyle.Properties.Items.RemoveAt(cboIDStyle.Properties.Items.Count - 1);//去掉最后一个
            BizCodes.JLZLXSETJLZLX[] arrJLZLXSETJLZLX = BizWarppService.GetJLZLXSETJLZLXArray(false);
            cboIDStyle.Properties.Items.AddRange(arrJLZLXSETJLZLX);
            cboIDStyle.SelectedIndex = 0;
        }

        public TableName MTableName
        {
            get { return m_TableName; }
        }

        public LoadState MLoadState
        {
            get { return m_LoadState; }
        }

        #region 加载Table

        /// <summary>
        /// 根据LoadState加载Table
        /// </summary>
        private void LoadBuBaoTable()
        {
            // Builds a grid from the stored load filter and puts it in panel2 at once.
            string strLoadCondition = m_sbLoadCondition.ToString();
            panel2.Controls.Clear();

            // isReadOnly is fixed at true, so the block that hides the edit buttons is skipped and
            // the grid is constructed with false as its second argument.
            bool isReadOnly = true;

            if (!isReadOnly)
            {
                btnItemAdd.Visibility = BarItemVisibility.Never;
                btnItemDelete.Visibility = BarItemVisibility.Never;
                btnItemSave.Visibility = BarItemVisibility.Never;
                btnItemUpdate.Visibility = BarItemVisibility.Never;
            }
            m_grid = new PTBaseGrid(strLoadCondition, !isReadOnly, m_TableInfo);
            panel2.Controls.Add(m_grid);
            m_grid.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 加载已经保存的数据
        /// </summary>
        private void LoadSavedTable(bool isReadOnly)
        {
            // Builds the grid from the stored load filter with the given read-only flag;
            // FrmDisplay_Load then clears panel2 and adds m_grid again, so the grid created here
            // is the one that ends up shown.
            panel2.Controls.Clear();

            panel2.Controls.Add(m_grid);
            m_grid = new PTBaseGrid(m_TableInfo, false, isReadOnly, m_sbLoadCondition.ToString());
            m_grid.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        private void LoadNewTable()
        {
            // Only assigns m_grid; FrmDisplay_Load places it in panel2 afterwards.
            switch (m_LoadState)
            {
                case LoadState.BuBao:
                    // BuBao loads by OldYear and OldMonth instead of the current period.
                    m_grid = new PTBaseGrid(OldYear, OldMonth, m_TableInfo);
                    break;
                case LoadState.QingKong:
                    // QingKong and any unlisted state get the same (true, false, 0) grid that each
                    // LoadNew method starts from.
                    m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
                    break;
                case LoadState.Normal:
                    switch (m_TableInfo.TableName)
                    {
                        // T05003 is prefilled by LoadNewT0004; the method name does not follow the
                        // table name.
                        case TableName.T05003:
                            this.LoadNewT0004();
                            break;
                        case TableName.T05007:
                            this.LoadNewT05007();
                            break;
                        case TableName.T05008:
                            this.LoadNewT05008();
                            break;
                        case TableName.T05012:
                            this.LoadNewT05012();
                            break;
                        case TableName.T05018:
                            this.LoadNewT05018();
                            break;
                        case TableName.T05015:
                            this.LoadNewT05015();
                            break;
                        default:
                            // Normal-state tables without their own loader get the (false, false,
                            // 1) grid, the same one the special loaders fall back to when they
                            // find no source rows.
                            m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
                            break;
                    }
                    break;
                default:
                    m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
                    break;
            }
        }


        /// <summary>
        /// 加载公司信息
        /// </summary>
        private void LoadNewT0006()
        {
            // In the Normal state each row of PBFGZ.GetSpecialZCGData is added with its own new
            // ID; with no rows, or outside the Normal state, m_grid is replaced and the first grid
            // is dropped.
            DataSet ds = new DataSet();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                ds = PBFGZ.GetSpecialZCGData();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;
                    // One call reserves an ID for every source row, and sid[i] is matched to row
                    // i, so the array has to hold at least that many IDs.
                    long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr = ds.Tables[0].Rows[i];
                        m_grid.Add(m_TableInfo, dr, sid[i]);
                    }
                }
                else m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// 加载纳税人信息登记
        /// </summary>
        private void LoadNewT0004()
        {
            // Prefills rows from this period's T05001 data, leaving out people who already have a
            // valid T05004 row for the current year.
            DataSet ds = new DataSet();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                TableInfo ti = new TableInfo(TableName.T05001);
                ds = Declaration.GetThisPeriodData(ti);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;
                    long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
                    DataProviderService dpds = Singleton<DataProviderService>.Instance;
                    // Reads the whole T05004 table once and filters it in memory for each source
                    // row.
                    DataSet temp = dpds.QueryData("select * from T05004");
                    if (temp.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dr = ds.Tables[0].Rows[i];
                            // A source row with NSRID 12 is skipped when T05004 holds a row with
                            // NsrID=12, F05004918 above 0, the current tax year and YXBZ='Y';
                            // int.Parse throws if NSRID is not an integer.
                            if (temp.Tables[0].Select("NsrID=" + int.Parse(dr["NSRID"].ToString())
                                                      + " and F05004918>0 and cYear='" + SysInfo.GSSKSSYear + "' and YXBZ='Y'").Length <= 0)
                            {
                                // IDs stay tied to the source position, so a skipped row leaves
                                // its reserved ID unused.
                                m_grid.Add(m_TableInfo, dr, sid[i]);
                            }
                        }
                    }
                    else
                    {
                        // With T05004 empty nothing can match, so every source row is added.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dr = ds.Tables[0].Rows[i];
                            m_grid.Add(m_TableInfo, dr, sid[i]);
                        }
                    }
                }
                else m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// 加载境内纳税人信息
        /// </summary>
        private void LoadNewT0014()
        {
            // Same pattern as LoadNewT0004, but the people come from NSRXX.GetAllWJGYNSR, are
            // keyed by the ID column and are checked against T05014.
            DataSet ds = new DataSet();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                TableInfo ti = new TableInfo(TableName.T05002);
                ds = NSRXX.GetAllWJGYNSR();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;
                    long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
                    DataProviderService dpds = Singleton<DataProviderService>.Instance;
                    DataSet temp = dpds.QueryData("select * from T05014");
                    if (temp.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dr = ds.Tables[0].Rows[i];
                            // The match requires NsrID, F05014100 above 0 and the current year;
                            // unlike the T05004 check, YXBZ is not tested, so rows flagged
                            // otherwise still cause a skip.
                            if (temp.Tables[0].Select("NsrID=" + int.Parse(dr["ID"].ToString())
                                                      + " and F05014100>0 and cYear='" + SysInfo.GSSKSSYear + "'").Length <= 0)
                            {
                                //如果没有这个人的信息
                                m_grid.Add(m_TableInfo, dr, sid[i]);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dr = ds.Tables[0].Rows[i];
                            m_grid.Add(m_TableInfo, dr, sid[i]);
                        }
                    }

                }
                else m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// 加载税前租金抵扣
        /// </summary>
        private void LoadNewT05007()
        {
            // No rows are prefilled; the Normal state ends with the (false, false, 1) grid, any
            // other state with (true, false, 0).
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// 加载免税所得
        /// </summary>
        private void LoadNewT05018()
        {
            // Prefills one row per person returned by Declaration.GetThisPeriodData_T05018 for the
            // T05001 table info.
            DataSet ds = new DataSet();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                TableInfo ti = new TableInfo(TableName.T05001);//单位组信息
                ds = Declaration.GetThisPeriodData_T05018(ti);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;
                    long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);//得到ID数组纳税人数据表存在数据保存记录
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr = ds.Tables[0].Rows[i];
                        m_grid.Add(m_TableInfo, dr, sid[i]);
                    }
                }
                else m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// 加载住房租金扣除
        /// </summary>
        private void LoadNewT05015()
        {
            // Prefills one row per person in this period's T05001 data; with none, the (false,
            // false, 1) grid is used.
            DataSet ds = new DataSet();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            if (m_LoadState == LoadState.Normal)
            {
                TableInfo ti = new TableInfo(TableName.T05001);//单位组信息
                ds = Declaration.GetThisPeriodData(ti);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr;
                    long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);//得到ID数组纳税人数据表存在数据保存记录
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr = ds.Tables[0].Rows[i];
                        m_grid.Add(m_TableInfo, dr, sid[i]);
                    }
                }
                else m_grid = new PTBaseGrid(m_TableInfo, false, false, 1);
            }
            else m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }
        /// <summary>
        /// The grid stays without prefilled rows; rows come from the selection dialog opened by
        /// btnItemAdd.
        /// </summary>
        private void LoadNewT05008()
        {
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
        }

        /// <summary>
        /// Has no empty-source fallback: with zero rows from PBFGZ.GetSpecialZCGZZeroData the loop
        /// does nothing and the (true, false, 0) grid stays.
        /// </summary>
        private void LoadNewT05012()
        {
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            DataSet ds = PBFGZ.GetSpecialZCGZZeroData();
            DataRow dr;
            long[] sid = SysInfo.GetAvailableID(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                m_grid.Add(m_TableInfo, dr, sid[i]);
            }
        }

        #endregion

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDisplay_Load(object sender, EventArgs e)
        {
            // Starts with the help strip collapsed to the toggle's height; the toggle stays hidden
            // until GetGridControl shows it.
            splitPanle.SplitterDistance = splitPanle.Height - picBoxButton.Height;
            picBoxButton.Visible = false;
            InitBar();            
            this.FormBorderStyle = FormBorderStyle.FixedDialog;//不可拖拽
            // The work-code search box is disabled for PTBase.
            if (this.m_TableInfo.TableName == TableName.PTBase)
            {
                this.txtWorkCode.Enabled = false;
            }

            // Every state except Saved builds a new grid; Saved reloads stored rows.
            if (m_LoadState != LoadState.Saved)
            {
                LoadNewTable();
            }
            else
            {
                // isReadOnly is fixed at false, so the saved table always opens editable with Add
                // enabled and the else branch is not taken.
                bool isReadOnly = false;

                if (!isReadOnly)
                {
                    LoadSavedTable(false);
                    btnItemAdd.Enabled = true;
                }
                else
                {
                    LoadSavedTable(true);
                    btnItemAdd.Visibility = BarItemVisibility.Never;
                    btnItemDelete.Visibility = BarItemVisibility.Never;
                    btnItemSave.Visibility = BarItemVisibility.Never;
                    btnItemUpdate.Visibility = BarItemVisibility.Never;
                }
                // Accepting here marks the loaded rows as unchanged, so save and FormClosing see
                // no pending edits right after opening; rows added by LoadNewTable are not
                // accepted at this point.
                m_grid.GridDataSet.AcceptChanges();
            }
            // Whatever was in panel2 is replaced by m_grid before GetGridControl reads
            // Controls[0].
            panel2.Controls.Clear();
            panel2.Controls.Add(m_grid);//数据网格
            m_grid.Dock = DockStyle.Fill;
            GetGridControl();

            //首次打开页面时，光标显示为默认样式
            this.Cursor = Cursors.Default;
            // Hides the import button whatever InitBar decided about enabling it.
            this.btnItemImport.Visibility = BarItemVisibility.Never;
        }


        /// <summary>
        /// 表格关闭时检查是否需要保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            //退出时清空离开所得到FYKCBZ
            Declaration.CurrentFYKCBZforZLBJ = 0;
            // Focus leaves the grid before HasChanges is checked, the same first step btnItemSave
            // takes. The shared value reset just above is cleared on every close attempt, even one
            // that is later cancelled.
            picBoxButton.Focus();
            if (m_grid.GridDataSet.HasChanges())
            {
                if (MessageDialog.Show(1070204) == DialogResult.Yes)
                {
                    // The save handler does not use its sender or arguments, so nulls are passed;
                    // when it returns early for an empty grid, isSuccessSave keeps its previous
                    // value and that value decides the cancel.
                    btnItemSave_ItemClick(null, null);
                    e.Cancel = !isSuccessSave;
                }
                else e.Cancel = false;
            }
            else e.Cancel = false;
        }

        /// <summary>
        /// SAVE DATA TO EXCEL FILE.保存为excel文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string SaveXGDataToExcel(string fileName, GridView gridView, string[] columnsName)
        {
            // Returns an empty string on success or an error text on failure; columnsName is not
            // used.
            string message = "";
            //返回两维数组，store data
            object[,] objData = null;
            object oMissiog = System.Reflection.Missing.Value;

            Excel.Application objApp = null;
            Excel.Workbooks objBookss = null;
            Excel._Workbook objBook = null;
            Excel.Sheets objSheets = null;
            Excel._Worksheet objSheet = null;
            Excel.Range range = null;

            // The grid view is turned into a two-dimensional array before Excel starts; this
            // happens outside the try, so an exception here reaches the caller instead of becoming
            // a message.
            GridViewData objX = new GridViewData(gridView, null, null);
            objData = objX.Data;

            try
            {
                oMissiog = System.Reflection.Missing.Value;
                objApp = new Excel.Application();
                //不要弹出窗口
                objApp.DisplayAlerts = false;

                objBookss = objApp.Workbooks;
                // A workbook made from the single-worksheet template has exactly one sheet, which
                // get_Item(1) takes.
                objBook = objBookss.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                objSheets = objBook.Worksheets;

                //sheet name
                objSheet = (Excel._Worksheet)(objSheets.get_Item(1));
                // Excel refuses sheet names longer than 31 characters or containing characters
                // such as / or ?; that throws, and the catch turns it into the returned message.
                objSheet.Name = this.Text;//表格的名称

                //写表头文本
                range = objSheet.get_Range("A1", oMissiog);
                // The target range is A1 resized to the array's row and column counts; a 10 by 5
                // array fills A1:E10 in the single Value2 assignment below.
                range = range.get_Resize(objData.GetLength(0), objData.GetLength(1));

                //设置excel显示
                objSheet.Columns.ColumnWidth = 13;
                objSheet.Rows.RowHeight = 15;
                range.Font.Size = 10;

                range.Value2 = objData;
                // The format arguments are left missing, so Excel uses its default format for the
                // new workbook.
                objBook.SaveAs(fileName, oMissiog, oMissiog, oMissiog, oMissiog, oMissiog,
                                 Excel.XlSaveAsAccessMode.xlNoChange, oMissiog, oMissiog, oMissiog, oMissiog);
            }
            catch (Exception ex)
            {
                message += "保存数据到excel文件失败" + Environment.NewLine + ex.Message;
            }
            finally
            {
                if (objBook != null)
                {
                    // The file is already saved, so closing discards nothing and no prompt
                    // appears.
                    objBook.Close(false, oMissiog, oMissiog);
                }
                if (objBookss != null)
                {
                    objBookss.Close();
                }

                // Each COM wrapper is released explicitly and the references cleared, so none
                // keeps the Excel process alive after Quit.
                if (range != null && System.Runtime.InteropServices.Marshal.IsComObject(range)) System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                if (objSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(objSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objSheet);
                if (objSheets != null && System.Runtime.InteropServices.Marshal.IsComObject(objSheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objSheets);
                if (objBook != null && System.Runtime.InteropServices.Marshal.IsComObject(objBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objBook);
                if (objBookss != null && System.Runtime.InteropServices.Marshal.IsComObject(objBookss)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objBookss);

                range = null;
                objSheet = null;
                objSheets = null;
                objBook = null;
                objBookss = null;

                if (objApp != null)
                {
                    objApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(objApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objApp);
                }
                objApp = null;
                // A forced collection finalizes any wrappers that were created implicitly while
                // accessing members.
                GC.Collect();
            }
            return message;
        }

        /// <summary>
        /// show the saving file dialog
        /// </summary>
        /// <param name="title"></param>
        /// <param name="filter"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private string ShowSaveFileDialog(string title, string filter, string filename)
        {
            // Returns the chosen path, or an empty string when the user cancels, which
            // btnItemExport treats as "do nothing".
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = title;
            saveFileDialog.FileName = filename;
            saveFileDialog.Filter = filter;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else return "";
        }

        /// <summary>
        /// Open the file
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            // Asks first; on Yes the file is opened through the shell with the Open verb, so the
            // program registered for .xls handles it, and any failure only shows dialog 1070113.
            if (MessageDialog.Show(1070112) == DialogResult.Yes)
            {
                try
                {
                    Process ps = new Process();
                    ps.StartInfo.FileName = fileName;
                    ps.StartInfo.Verb = "Open";
                    ps.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    ps.Start();
                }
                catch
                {
                    MessageDialog.Show(1070113);                    
                }
            }
        }

        /// <summary>
        /// 在查询前，先更新表内容
        /// </summary>
        /// <param name="IsZCGZ"></param>
        private void BeforeSearchUpdateTable(bool IsZCGZ)
        {
            // Saves pending edits before a search reloads the grid; nothing happens without
            // changes, and no message is shown.
            if (m_grid.GridDataSet.HasChanges())
            {
                // For T05001 the related income detail table is updated from the current rows
                // first, and the grid is saved only if that succeeds; UpdateTable001 uses the
                // opposite order.
                if (IsZCGZ)
                {
                    ZCGZSRMXB zzb = new ZCGZSRMXB();
                    if (ZCGZAotuUpdate.UpdateRelateTable(m_grid.GridDataSet))//自动生成关联数据(收入明细表)                   
                    {
                        if (m_grid.UpdateData())
                        {
                            LogService.WriteLog(LogType.Insert, m_TableInfo.GetTableFullName() + "保存成功");
                            isSuccessSave = true;
                        }
                        else isSuccessSave = false;
                    }
                    else isSuccessSave = false;
                }
                else
                {
                    // For T05002 every row's sygs_dm is derived from F05002050 before saving.
                    DataRow dr;
                    for (int i = 0; i < m_grid.GridDataSet.Tables[0].Rows.Count; i++)
                    {
                        dr = m_grid.GridDataSet.Tables[0].Rows[i];
                        dr["sygs_dm"] = Declaration.GetSYGSCode(dr["F05002050"].ToString());
                    }
                    if (m_grid.UpdateData())
                    {
                        LogService.WriteLog(LogType.Insert, m_TableInfo.GetTableFullName() + "保存成功");
                        isSuccessSave = true;
                    }
                    else isSuccessSave = false;
                }

            }
        }

        /// <summary>
        /// Saves the grid first, then updates the related detail table; both must succeed for
        /// isSuccessSave to become true, and each outcome shows its own dialog.
        /// </summary>
        private void UpdateTable001()
        {
            // The copy is taken before UpdateData, so the related-table update gets the rows and
            // row states as they were before saving.
            DataSet dsOld = m_grid.GridDataSet.Copy();
            ZCGZSRMXB zzb = new ZCGZSRMXB();
            if (m_grid.UpdateData())
            {

                if (ZCGZAotuUpdate.UpdateRelateTable(dsOld))//自动生成关联数据(收入明细表)                   
                {
                    LogService.WriteLog(LogType.Insert, m_TableInfo.GetTableFullName() + "保存成功");
                    MessageDialog.Show(1070109);
                    isSuccessSave = true;
                }
                else
                {
                    MessageDialog.Show(1070115);
                    isSuccessSave = false;
                }
            }
            else
            {
                MessageDialog.Show(1070114);
                isSuccessSave = false;
            }

        }

        /// <summary>
        /// Fills sygs_dm, F05002041 and GS_GS_DM_XT from F05002050 for every row that has one,
        /// counting the rows that do not.
        /// </summary>
        private void UpdateTable002()
        {
            DataRow dr;
            int i0 = 0;
            for (int i = 0; i < m_grid.GridDataSet.Tables[0].Rows.Count; i++)
            {
                dr = m_grid.GridDataSet.Tables[0].Rows[i];
                if (dr["F05002050"].ToString() == string.Empty)
                {
                    i0++;
                }
                else
                {
                    dr["sygs_dm"] = Declaration.GetSYGSCode(dr["F05002050"].ToString());
                    dr["F05002041"] = dr["F05002050"].ToString();
                    dr["GS_GS_DM_XT"] = Declaration.GetSYGSCode(dr["F05002050"].ToString());
                }
            }
            // With 5 rows of which 5 are empty, i0 is 5 and nothing is saved; with 2 of 5 empty,
            // i0 is 2, the warning below appears and the save goes ahead.
            if (i0 >= m_grid.GridDataSet.Tables[0].Rows.Count)
            {
                MessageBox.Show("尚未为任何员工选择适用公式!", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Nothing is saved, so a save started from FormClosing keeps the form open.
                isSuccessSave = false;
                return;
            }
            else if (i0 > 0)
            {
                MessageBox.Show("尚有未选择适用公式的员工，系统将只保存有适用公式的记录!", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (m_grid.UpdateData())
            {
                // After a successful save the rows are accepted, so HasChanges is false and
                // closing does not ask again.
                m_grid.GridDataSet.AcceptChanges();
                LogService.WriteLog(LogType.Insert, m_TableInfo.GetTableFullName() + "保存成功");
                MessageDialog.Show(1070109);
                isSuccessSave = true;
            }
            else
            {
                MessageDialog.Show(1070116);
                isSuccessSave = false;
            }
        }

        /// <summary>
        /// 导入ERP系统的工资信息
        /// </summary>
        private void ImportSalaryData()
        {
            //给FRmDateInputWin的控件导入操作赋值
            rutf.Data.ApplicationConfig.AccYear = m_Year;
            // The table code is set on the shared configuration with the year and period; the grid
            // is then replaced by an empty (true, false, 0) grid and rewired through
            // GetGridControl.
            rutf.Data.ApplicationConfig.AccPeriod = m_Month;
            rutf.Data.ApplicationConfig.TZCode = m_TableInfo.TableName.ToString();
            m_grid = new PTBaseGrid(m_TableInfo, true, false, 0);
            panel2.Controls.Clear();
            panel2.Controls.Add(m_grid);
            m_grid.Dock = DockStyle.Fill;
            GetGridControl();            
        }

        /// <summary>
        /// Reports pending changes in the grid's data set, used by the save handler to skip saves
        /// with nothing to write.
        /// </summary>
        private bool IsDataChanged()
        {
            return m_grid.GridDataSet.HasChanges();
        }

        /// <summary>
        /// T05007 is exempt; for other tables every row's start and end dates are parsed and
        /// checked, and the first failing row is focused and selected before dialog 1070106 is
        /// shown and false returned.
        /// </summary>
        private bool DateValid(PTBaseGrid pGrid)
        {
            if (this.m_TableInfo.TableName == TableName.T05007)
            {
                return true;
            }
            // Existing selections are cleared first so that only the failing row is selected
            // afterwards.
            int[] rows = pGrid.grdvPTBase.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                pGrid.grdvPTBase.UnselectRow(rows[i]);
            }
            for (int i = 0; i < pGrid.GridDataSet.Tables[0].Rows.Count; i++)
            {
                string startDate = "";
                string endDate = "";
                DataRow dr = pGrid.GridDataSet.Tables[0].Rows[i];
                startDate = dr[m_TableInfo.ColNameStartDate].ToString();
                endDate = dr[m_TableInfo.ColNameEndDate].ToString();

                // DateTime.Parse throws on an empty or unparsable cell, so an exception, not
                // false, comes out for such rows.
                string date = Declaration.ValidateDate(DateTime.Parse(startDate), DateTime.Parse(endDate));
                if (date != "")
                {
                    // The table index i is used directly as the view row handle.
                    pGrid.grdvPTBase.FocusedRowHandle = i;
                    pGrid.grdvPTBase.SelectRow(i);
                    MessageDialog.Show(1070106);
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// 单击展开帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxButton_Click(object sender, EventArgs e)
        {
            // Expanding puts the splitter at 400 pixels and lets both panels resize; collapsing
            // leaves only the toggle's height below the grid and fixes Panel2, so with a 376-pixel
            // container and a 23-pixel toggle the splitter goes to 353.
            if (!isOpen)
            {
                splitPanle.SplitterDistance = 400;
                isOpen = true;
                picBoxButton.Image = Resources.helpUp1;
                splitPanle.FixedPanel = FixedPanel.None;
            }
            else
            {
                splitPanle.SplitterDistance = splitPanle.Height - picBoxButton.Height;
                picBoxButton.Image = Resources.helpDown1;
                splitPanle.FixedPanel = FixedPanel.Panel2;
                isOpen = false;
            }
        }

        /// <summary>
        /// Opens the whole-column edit dialog modally with the period, grid and table info; the
        /// grid is edited in place, nothing is reloaded here.
        /// </summary>
        private void btnEditField_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSetFieldsValue dlg = new frmSetFieldsValue(m_Year, m_Month, m_grid, m_TableInfo);
            dlg.ShowDialog();
        }
        /// <summary>
        /// Resets the cursor every time the form becomes active.
        /// </summary>
        private void FrmDisplay_Activated(object sender, EventArgs e)
        {
            //设置光标样式为默认样式            
            this.Cursor = Cursors.Default;
        }



        /// <summary>
        /// The import dialog receives panel2 as well as the grid and table info; this handler does
        /// nothing with m_grid after the dialog closes.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportDataDlg dlg = new ImportDataDlg(m_grid, m_TableInfo, panel2);
            dlg.ShowDialog(this);

        }

        /// <summary>
        /// The template is looked up in an Excel folder next to the startup folder: a program
        /// started from X\Bin looks in X\Excel. A missing file shows dialog 1050604 with the path
        /// as its argument.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strPath = Application.StartupPath; //程序的执行目录
            string allPath = Path.GetDirectoryName(strPath) + "\\Excel\\个人所得税收入明细表模板.xls";//模板文件
            if (!File.Exists(allPath))
            {
                String[] strTemps = { allPath };
                MessageDialog.Show(1050604, strTemps);
                return;
            }
            else
            {
                //执行导出功能
                string tn = ExcelData.GetTableNameByCode(m_TableInfo.TableName.ToString());
                this.Cursor = Cursors.AppStarting;
                ExportData.LoadExcelTemplateForDetail(allPath, tn);
                this.Cursor = Cursors.Default;
            }
        }
        #region 查询数据
        /// <summary>
        /// Hides the search panel without clearing its filters.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        #endregion
        /// <summary>
        /// Needs a focused row and at least one row, then a Yes to the confirmation; declining
        /// returns before anything is touched.
        /// </summary>
        private void blbClear_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (this.m_grid.grdvPTBase.FocusedRowHandle < 0) return;
            if (this.m_grid.GridDataSet.Tables[0].Rows.Count == 0) return;
            if (MessageBox.Show("您真的想要删除所有数据吗？", "删除记录",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            try
            {

                // Declaration.deleteMonthData gets the table name as text; the success message
                // appears only when it returns true, but the grid is reloaded either way.
                bool bl = Declaration.deleteMonthData(m_TableName.ToString());
                if (bl)
                {
                    MessageBox.Show("清除数据成功！");
                }
                StringBuilder sbLoadCondition = new StringBuilder();
                // Same filter as a search with empty boxes: valid rows, tax year, period for
                // monthly tables, current taxpayer number and, for T05012, the compensation year
                // and month.
                sbLoadCondition.Append("  YXBZ='Y' And  cYear='" + SysInfo.GSSKSSYear + "' ");
                //某些表数据按月存储（工资，税前租金扣除等），某些表按年存储(专项附加扣除，其他扣除等)
                if (!m_TableInfo.IsYearOnce)
                {
                    sbLoadCondition.Append(" and cPeriod='" + SysInfo.GSSKSSMonth + "' ");
                }
                sbLoadCondition.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
                //补发
                if (m_TableInfo.TableName == TableName.T05012)
                {
                    sbLoadCondition.Append(" and  bfnf = '" + SysInfo.CompensateYear + "' and bfyf='" + SysInfo.CompensateMonth + "'");
                }
                this.m_grid = new PTBaseGrid(m_TableInfo, false, false, 2, sbLoadCondition.ToString());//删除后的网格
                // The reloaded rows are accepted so they do not count as unsaved changes.
                this.m_grid.GridDataSet.AcceptChanges();
                this.panel2.Controls.Clear();
                this.panel2.Controls.Add(this.m_grid);//数据网格.         
                this.m_grid.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region 设置帮助文件路径

        private void hideContainerTop_Click_1(object sender, EventArgs e)
        {

        }

        //获取帮助文件名称
        private string GetSBHelpFile
        {
            // Builds "Help" plus the table code plus ".htm", so T05001 gives HelpT05001.htm;
            // LoadHelpFile looks for it in the Help folder under SysInfo.GetCurrentDir.
            get
            {
                string strFileName = string.Empty;
                const string strDir = "Help";
                strFileName = strDir + m_TableInfo.TableName + ".htm";
                return strFileName;
            }
        }
        /// <summary>
        /// 获取PTBaseGrid页面控件
        /// </summary>
        public void GetGridControl()
        {
            // Takes panel2's first control as the grid; if it is something else, such as the
            // progress bar panel2 starts with, the cast fails, the error goes to the console and
            // only the last three steps run.
            PTBaseGrid bt = null;
            try
            {
                if (panel2.Controls.Count > 0)
                {
                    bt = (PTBaseGrid)panel2.Controls[0];
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            if (bt != null)
            {
                splitPanle.FixedPanel = FixedPanel.Panel2;
                gridView = bt.grdvPTBase;
                // Handlers are added to the view each time this runs, so it has to be called once
                // per new grid to avoid duplicate help loads.
                gridView.Click += new EventHandler(gridView_Click);
                gridView.KeyUp += new KeyEventHandler(gridView_KeyUp);
                // Opens the table's help page without an anchor, at its top.
                LoadHelpFile("");
            }
            picBoxButton.Visible = true;
            Cursor = Cursors.Default;
            Activate();
        }

        /// <summary>
        /// Only Enter, Tab and the four arrow keys, the keys that move the focused cell, refresh
        /// the help page.
        /// </summary>
        void gridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                ShowHelpFile();
            }
        }

        private void gridView_Click(object sender, EventArgs e)
        {
            // A click that lands on the header of the column captioned "适用公式(点击查看公式说明)" also
            // toggles the help strip; every click then loads help for the focused column.
            if (gridView.State.Equals(GridState.ColumnDown) && gridView.PressedColumn.Caption.Equals("适用公式(点击查看公式说明)"))
            {
                picBoxButton_Click(sender, e);
            }
            ShowHelpFile();
        }

        /// <summary>
        /// 加载帮助文件
        /// </summary>
        public void LoadHelpFile(string markName)
        {
            // Points the browser at the table's help file, optionally at the anchor named
            // markName; the anchor has to match the grid column's Name.
            string strFile = GetSBHelpFile;
            string strMark = markName;
            string path = string.Empty;

            if (!string.IsNullOrEmpty(markName))
            {
                // For markName "colA" the address ends in "HelpT05001.htm#colA"; an empty markName
                // adds no "#" at all.
                strMark = "#" + markName;
            }
            path = SysInfo.GetCurrentDir + @"\Help\" + strFile;//帮助文件路径
            if (!System.IO.File.Exists(path))
            {
                // If the table's file is missing, the path is switched to the generated default
                // page; if writing it fails, path still names the missing file.
                CreateDefaultFile(ref path);
            }
            string webAddress = @"file:///" + path + strMark;
            try
            {
                // Any error while building the URI or navigating is swallowed, leaving the browser
                // on its previous page.
                System.Uri url = new Uri(webAddress);
                webBrower.Url = url;
                webBrower.ScriptErrorsSuppressed = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 显示当前帮助文档
        /// </summary>
        private void ShowHelpFile()
        {
            // Does nothing when no column is focused or the column has no Name; otherwise loads
            // that column's help anchor and records the name.
            GridColumn gc = gridView.FocusedColumn;
            if (gc != null && !string.IsNullOrEmpty(gc.Name))
            {
                LoadHelpFile(gc.Name);
                tempColName = gc.Name;
            }
        }
        /// <summary>
        /// 默认文件名
        /// </summary>
        private string DefaultFileName
        {
            // Fixed name of the fallback help page written by CreateDefaultFile.
            get { return "HelpDefault.htm"; }
        }

        /// <summary>
        /// 获取默认文件帮助文档
        /// </summary>
        private string GetDefaultHelp
        {
            // Builds the fallback page on each read: a gb2312 page linking css/css.css, relative
            // to the Help folder, with one centred cell saying "暂无帮助信息".
            get
            {
                string strLoginAfter = string.Empty;
                strLoginAfter += @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.01 Transitional//EN"">" + Environment.NewLine;
                strLoginAfter += @"<html>" + Environment.NewLine;
                strLoginAfter += @"<head>" + Environment.NewLine;
                strLoginAfter += @"<meta http-equiv=""Content-Type"" content=""text/html; charset=gb2312"">" + Environment.NewLine;
                strLoginAfter += @"<title>" + Environment.NewLine;
                strLoginAfter += @"</title>" + Environment.NewLine;
                strLoginAfter += @"<link href=""css/css.css"" rel=""stylesheet"" type=""text/css"">" + Environment.NewLine;
                strLoginAfter += @"</head>" + Environment.NewLine;
                strLoginAfter += @"<body leftmargin=""0"" topmargin=""0"" bottommargin=""0"" rightmargin=""0"">" + Environment.NewLine;
                strLoginAfter += @" <table width=""90%"" border=""0"" align=""center"" cellpadding=""0"" cellspacing=""0"">" + Environment.NewLine;
                strLoginAfter += @"<tr>" + Environment.NewLine;
                strLoginAfter += @"  <td ><table width=""100%""  border=""0"" cellspacing=""0"">" + Environment.NewLine;
                strLoginAfter += @"<tr>" + Environment.NewLine;
                strLoginAfter += @"<td valign=""top"" >" + Environment.NewLine; strLoginAfter += @"    <table width=""100%""  border=""0"" bordercolor=""#000000"">" + Environment.NewLine;
                strLoginAfter += @"      <tr>" + Environment.NewLine;
                strLoginAfter += @"        <td align=""center"" class=""s2"">暂无帮助信息</td>" + Environment.NewLine;
                strLoginAfter += @"  </tr>" + Environment.NewLine;
                strLoginAfter += @"</table>   " + Environment.NewLine;
                strLoginAfter += @"</body>" + Environment.NewLine;
                strLoginAfter += @"</html>" + Environment.NewLine;
                return strLoginAfter;
            }
        }
        /// <summary>
        /// 当前帮助文件不存在时,创建默认的帮助文件
        /// </summary>
        private void CreateDefaultFile(ref string path)
        {
            //创建文档夹
            string current = SysInfo.GetCurrentDir + @"\Help";
            // The Help folder is created if needed, and the default page is rewritten every time a
            // missing table help file is requested.
            if (!Directory.Exists(current))
            {
                Directory.CreateDirectory(current);
            }

            //创建文件流            
            string defaultPath = current + @"\" + DefaultFileName;
            FileInfo info = new FileInfo(defaultPath);
            StreamWriter sw = null;
            try
            {
                // A file that does not exist yet has no read-only flag to clear (setting it throws).
                if (info.Exists) info.IsReadOnly = false;
                // false means overwrite; the text is written in the system's default ANSI
                // encoding.
                sw = new StreamWriter(defaultPath, false, Encoding.Default);
                sw.Write(GetDefaultHelp);
                // path is changed only after the write call succeeds; the buffered text is flushed
                // by the Close in finally, which runs before LoadHelpFile navigates.
                path = defaultPath;
            }
            catch (Exception) { }
            finally
            {
                // Errors are swallowed, so a failed write leaves the caller's path unchanged.
                if (sw != null) sw.Close();
            }

        }
        #endregion

        #region 菜单事件

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            //验证格式
            if (!Common.validateText(txtWorkCode)) return;
            // Together with the check above, any failed validation stops the search before
            // anything is saved or reloaded.
            if (!Common.validateText(txtName)) return;
            if (!Common.validateText(txtIDCode)) return;
            if (!Common.validateText(cboIDStyle)) return;

            // Pending edits are saved first: T05001 and T05002 through BeforeSearchUpdateTable,
            // other tables by UpdateData with its result ignored.
            switch (m_TableInfo.TableName)
            {
                case TableName.T05001:
                    this.BeforeSearchUpdateTable(true);
                    break;
                case TableName.T05002:
                    this.BeforeSearchUpdateTable(false);
                    break;
                default:
                    this.m_grid.UpdateData();
                    break;
            }
            StringBuilder sbLoadCondition = new StringBuilder();
            // The base filter also limits rows to the current taxpayer number, which the
            // constructor's load filter does not.
            sbLoadCondition.Append("  YXBZ='Y' And  cYear='" + SysInfo.GSSKSSYear + "' ");
            //某些表数据按月存储（工资，税前租金扣除等），某些表按年存储(专项附加扣除，其他扣除等)
            if (!m_TableInfo.IsYearOnce)
            {
                sbLoadCondition.Append(" and cPeriod='" + SysInfo.GSSKSSMonth + "' ");
            }
            sbLoadCondition.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            // Emptiness is checked on trimmed text, but the untrimmed text goes into the pattern,
            // so " ab" searches for '% ab%'.
            if (this.txtWorkCode.Text.Trim() != "")
            {
                // Single quotes are doubled, so the name O'Neil becomes like '%O''Neil%'.
                sbLoadCondition.Append(" and  " + m_TableInfo.ColNameWorkCode + " like '%" + txtWorkCode.Text.Replace("'", "''") + "%' ");
            }
            if (this.txtName.Text.Trim() != "")
            {
                sbLoadCondition.Append(" and  " + m_TableInfo.ColNameName + " like '%" + this.txtName.Text.Replace("'", "''") + "%' ");
            }
            if (this.txtIDCode.Text.Trim() != "")
            {
                sbLoadCondition.Append(" and  " + m_TableInfo.ColNameIDCode + " like '%" + this.txtIDCode.Text.Replace("'", "''") + "%' ");
            }
            if (this.cboIDStyle.Text.Trim() != "全部")
            {
                // Any type other than "全部" is matched with LIKE, so a type whose text contains
                // another type's text also matches.
                sbLoadCondition.Append(" and  " + m_TableInfo.ColNameIDType + " like '%" + cboIDStyle.Text.Replace("'", "''") + "%' ");
            }
            //补发
            if (m_TableInfo.TableName == TableName.T05012)
            {
                sbLoadCondition.Append(" and  bfnf = '" + SysInfo.CompensateYear + "' and bfyf='" + SysInfo.CompensateMonth + "'");
            }
            // The rebuilt grid's rows are accepted at once, and an empty result shows dialog
            // 1070208.
            this.m_grid = new PTBaseGrid(m_TableInfo, false, false, 2, sbLoadCondition.ToString());
            this.m_grid.GridDataSet.AcceptChanges();
            this.panel2.Controls.Clear();
            this.panel2.Controls.Add(this.m_grid);//数据网格.         
            this.m_grid.Dock = DockStyle.Fill;
            if (this.m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                MessageDialog.Show(1070208);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // T05003, T05012, T05015 and T05018 all add through AddT05004; T05008 and PTBase hand
            // adding to their own dialogs, which receive the grid.
            switch (m_TableInfo.TableName)
            {
                case TableName.T05003:
                case TableName.T05012://补发
                case TableName.T05015:
                case TableName.T05018://免税
                    this.AddT05004();
                    break;
                case TableName.T05014:
                    this.AddT05014();
                    break;
                case TableName.T05007://生育
                    this.AddT05007();
                    break;
                case TableName.T05008:
                    frmSelectZCGZ objSelZCGZ = new frmSelectZCGZ(m_TableInfo, m_grid);
                    objSelZCGZ.ShowDialog();
                    break;
                case TableName.PTBase:
                    frmPFGZMX dlg = new frmPFGZMX(m_grid);
                    dlg.ShowDialog(this);
                    break;
                default:
                    frmNSRXX nf = new frmNSRXX(m_grid.GridDataSet, m_TableInfo.TableName);
                    nf.ShowDialog(this);
                    TaxerInfo taxerinfo = nf.ReturnValue;
                    // The person picker reports cancelling through State, compared
                    // case-insensitively; nothing is added then.
                    if (taxerinfo.State.ToLower() == "cancel")
                    {
                        return;
                    }
                    long id = SysInfo.GetAvailableID();
                    // The grid's fykcbz is refreshed from the table info right before the row is
                    // added.
                    m_grid.fykcbz = Declaration.GetFYKCBZ(m_TableInfo);
                    m_grid.Add(m_TableInfo, taxerinfo, id);
                    break;
            }
        }

        /// <summary>
        /// 减除费用
        /// </summary>
        private void AddT05004()
        {
            // A picked person is looked up in this period's T05001 data, or its compensation
            // variant for T05012; the first row found seeds the new row, otherwise the picker's
            // TaxerInfo does.
            frmNSRXX nf = new frmNSRXX(m_grid.GridDataSet, m_TableInfo.TableName);
            nf.ShowDialog(this);
            TaxerInfo objTaxInfo = nf.ReturnValue;
            if (objTaxInfo.State.ToLower() == "cancel") return;
            // The ID is reserved only after the pick has not been cancelled.
            long id = SysInfo.GetAvailableID();
            TableInfo objTableInfo = new TableInfo(TableName.T05001);
            DataSet dsDataSource = new DataSet();
            if (m_TableInfo.TableName == TableName.T05012)
            {
                dsDataSource = Declaration.GetThisPeriodDataBF(objTableInfo, objTaxInfo.NSRId);
            }
            else
            {
                dsDataSource = Declaration.GetThisPeriodData(objTableInfo, objTaxInfo.NSRId);
            }
            if (dsDataSource != null && dsDataSource.Tables[0].Rows.Count > 0)
            {
                m_grid.Add(m_TableInfo, dsDataSource.Tables[0].Rows[0], id);
            }
            else
            {
                m_grid.Add(m_TableInfo, objTaxInfo, id);
            }
        }

        /// <summary>
        /// Same as AddT05004 but seeded from this period's T05002 data, with no compensation
        /// variant.
        /// </summary>
        private void AddT05014()
        {
            frmNSRXX nf = new frmNSRXX(m_grid.GridDataSet, m_TableInfo.TableName);
            nf.ShowDialog(this);
            TaxerInfo objTaxInfo = nf.ReturnValue;
            if (objTaxInfo.State.ToLower() == "cancel") return;
            long id = SysInfo.GetAvailableID();
            TableInfo objTableInfo = new TableInfo(TableName.T05002);
            DataSet objDataSource = Declaration.GetThisPeriodData(objTableInfo, objTaxInfo.NSRId);
            if (objDataSource != null && objDataSource.Tables[0].Rows.Count > 0)
            {
                m_grid.Add(m_TableInfo, objDataSource.Tables[0].Rows[0], id);
            }
            else
            {
                m_grid.Add(m_TableInfo, objTaxInfo, id);
            }
        }

        /// <summary>
        /// Seeds the row from the person's whole-year T05001 totals, found by ID-type code and ID
        /// number.
        /// </summary>
        private void AddT05007()
        {
            frmNSRXX nf = new frmNSRXX(m_grid.GridDataSet, m_TableInfo.TableName);
            nf.ShowDialog(this);
            TaxerInfo taxinfo = nf.ReturnValue;
            if (taxinfo.State.ToLower() == "cancel")
            {
                return;
            }

            // The type text from the picker is turned into its code through the "身份证照类型" relation
            // before the lookup.
            string strSFZJLX = Singleton<RelationService>.Instance.GetCodeByName("身份证照类型", taxinfo.IDType);
            DataSet ds = PTSHY.GetWholeYearT05001SumData(strSFZJLX, taxinfo.IDCode);
            // A null result ends the method without adding a row or reserving an ID.
            if (ds == null) return;

            if (ds.Tables[0].Rows.Count > 0)
            {
                long id1 = SysInfo.GetAvailableID();
                m_grid.Add(m_TableInfo, ds.Tables[0].Rows[0], id1);
            }
            else
            {
                long id2 = SysInfo.GetAvailableID();
                m_grid.Add(m_TableInfo, taxinfo, id2);
            }
            // F05007923 is recalculated after the row is added, whichever source seeded it.
            m_grid.TableAutoCalculate("F05007923");
        }

        /// <summary>
        /// 移除数据行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {          
            // Returns silently when no row is focused; an empty table shows dialog 1070102, and
            // the user must confirm with dialog 1070103.
            if (m_grid.grdvPTBase.FocusedRowHandle < 0) return; 
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                MessageDialog.Show(1070102);
                return;
            }
            if (MessageDialog.Show(1070103) == DialogResult.No) return;
            try
            {
                int i = m_grid.grdvPTBase.FocusedRowHandle;
                // The focused row handle is mapped to its data row through the view, so sorting or
                // filtering does not change which row is taken.
                DataRow dr = m_grid.grdvPTBase.GetDataRow(i);
                // A row added since the last save has nothing stored yet, so it is removed from
                // the table and nothing else is done.
                if (dr.RowState == DataRowState.Added)
                {
                    m_grid.GridDataSet.Tables[0].Rows.Remove(dr);
                    return;
                }
                // For T05001 the related detail cache rows are deleted before the row itself.
                if (m_TableInfo.TableName == TableName.T05001)
                {
                    //明细缓存表要删除的记录
                    ZCGZSRMXB bs = new ZCGZSRMXB();
                    bs.DeleteRelateTable(dr);
                }
                m_grid.Delete(dr);
                dr.Delete();
                // m_grid.Delete has already taken the row out of the table, so nothing is accepted
                // here and other unsaved edits in the grid still count as changes.
                //如果数据源的数据被删完了
                if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
                {
                    // When the last row is gone the grid's expression engine is reset with 0.
                    m_grid.InitTZExpressEngine(0);
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070105);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            //焦点锁定在表格上不停闪烁
            picBoxButton.Focus();

            // An empty grid returns before anything else, leaving isSuccessSave unchanged.
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            //循环切换焦点
            if (m_grid.GridDataSet.Tables[0].Rows.Count == 1)
            {
                // With a single changed row, every column is written back onto itself; with a
                // single unchanged row, dialog 1070108 reports nothing to save and the save counts
                // as successful.
                if (m_grid.GridDataSet.HasChanges() && m_grid.GridDataSet.Tables[0].Rows[0].RowState != DataRowState.Unchanged)
                {
                    DataRow dr = m_grid.GridDataSet.Tables[0].Rows[0];
                    
                    for (int i = 0; i < m_grid.GridDataSet.Tables[0].Columns.Count; i++)
                    {
                        m_grid.GridDataSet.Tables[0].Rows[0][i] = dr[i];
                    }
                }
                else
                {
                    MessageDialog.Show(1070108);
                    isSuccessSave = true;
                    return;
                }
            }
            else
            {
                // With several rows the focus moves to a neighbour and straight back: row 0 goes
                // to 1, the last row n-1 to n-2, any other row k to k+1. With nothing focused (-1)
                // it goes to 0 and back to -1.
                int focues = m_grid.grdvPTBase.FocusedRowHandle;
                int temp = focues;
                if (focues == 0)
                {
                    focues++;
                }
                else if (focues == (m_grid.GridDataSet.Tables[0].Rows.Count - 1))
                {
                    focues--;
                }
                else
                {
                    focues++;
                }
                m_grid.grdvPTBase.FocusedRowHandle = focues;
                m_grid.grdvPTBase.FocusedRowHandle = temp;
            }
            try
            {
                //验证合计栏目是否填写错误
                if (m_grid.IsHaveError)
                {
                    MessageDialog.Show(1070107);
                    isSuccessSave = false;
                    return;
                }
                //如果数据没有发生修改，则直接返回
                if (!IsDataChanged())
                {
                    MessageDialog.Show(1070108);
                    isSuccessSave = true;
                    return;
                }
                //判断是否需要后台数据替换(收入明细表)
                switch (m_TableInfo.TableName)
                {
                    case TableName.T05001:
                        UpdateTable001();
                        break;
                    case TableName.T05002:
                        UpdateTable002();
                        break;
                    default:
                        if (m_grid.UpdateData())
                        {
                            //operator log
                            LogService.WriteLog(LogType.Insert, m_TableInfo.GetTableFullName() + "保存成功");

                            MessageDialog.Show(1070109);
                            isSuccessSave = true;
                        }
                        else
                        {
                            MessageDialog.Show(1070110);
                            isSuccessSave = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation or saving is shown and counts as a failed save;
                // the cursor is restored in finally.
                MessageBox.Show(ex.Message);
                isSuccessSave = false;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The panel starts in auto-hide, which is not Visible, so the first click shows it and
            // the next hides it.
            if (dpSearch.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            else
            {
                dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current grid is saved first, with the result ignored, then replaced by the empty
            // import grid.
            m_grid.UpdateData();
            ImportSalaryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The default file name is the form title, then the tax year and month, then ".xls".
            string title = "导出到 ...Microsoft Excel Document ";
            string filename = this.Text + SysInfo.GSSKSSYear + string.Format("{0:D2}", SysInfo.GSSKSSMonth) + ".xls";
            string fullFileName = ShowSaveFileDialog(title, "Microsoft Excel|*.xls", filename);
            if (fullFileName != "")
            {
                this.Cursor = Cursors.WaitCursor;
                // The exported data is what the grid view shows.
                string strMsg = this.SaveXGDataToExcel(fullFileName, this.m_grid.grdvPTBase, null);
                this.Cursor = Cursors.Default;

                // A non-empty message means the export failed and is shown with dialog 1070111;
                // only a successful export offers to open the file.
                if (strMsg.Length != 0)
                {
                    MessageDialog.Show(1070111, strMsg);
                }
                else
                {
                    this.OpenFile(fullFileName);
                }
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Focus leaves the grid before printing, as with saving.
            this.picBoxButton.Focus();
            m_grid.CallPrint();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExist_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing goes through FrmDisplay_FormClosing, which may save first or cancel the
            // close.
            this.Close();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnItemUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the grid's double-click handler, passing on the toolbar's sender and
            // arguments.
            m_grid.grdvPTBase_DoubleClick(sender, e);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on explicit disposal, then lets the base form
            // dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplay));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEditField = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemSearch = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.blbClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExist = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dpSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.button3 = new System.Windows.Forms.Button();
            this.cboIDStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIDCode = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.label9 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.btnEditFields = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.dpHelp = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.wbdock = new System.Windows.Forms.WebBrowser();
            this.splitPanle = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.pnlHelpBg = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.webBrower = new System.Windows.Forms.WebBrowser();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picBoxButton = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerTop.SuspendLayout();
            this.dpSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIDStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.dpHelp.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.splitPanle.Panel1.SuspendLayout();
            this.splitPanle.Panel2.SuspendLayout();
            this.splitPanle.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.pnlHelpBg.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxButton)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "系统参数设置.ico");
            this.imageList1.Images.SetKeyName(1, "企业组织结构.ico");
            this.imageList1.Images.SetKeyName(2, "日志管理.ico");
            this.imageList1.Images.SetKeyName(3, "数据恢复.ico");
            this.imageList1.Images.SetKeyName(4, "系统用户管理.ico");
            this.imageList1.Images.SetKeyName(5, "网络反馈.png");
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnItemAdd,
            this.btnItemDelete,
            this.btnItemSave,
            this.btnExist,
            this.btnItemSearch,
            this.btnItemUpdate,
            this.btnItemPrint,
            this.barButtonItem1,
            this.btnItemExport,
            this.btnItemImport,
            this.barSubItem1,
            this.barMdiChildrenListItem1,
            this.btnEditFields,
            this.barButtonItem3,
            this.barLargeButtonItem1,
            this.barButtonItem2,
            this.btnEditField,
            this.barSubItem2,
            this.barButtonItem4,
            this.barButtonItem5,
            this.blbClear});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 25;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEditField, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSearch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.blbClear, "清除", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExist, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // btnItemAdd
            // 
            this.btnItemAdd.Caption = "添加";
            this.btnItemAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemAdd.Id = 0;
            this.btnItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemAdd.LargeGlyph")));
            this.btnItemAdd.Name = "btnItemAdd";
            this.btnItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemAdd_ItemClick);
            // 
            // btnItemUpdate
            // 
            this.btnItemUpdate.Caption = "修改";
            this.btnItemUpdate.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemUpdate.Id = 5;
            this.btnItemUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemUpdate.LargeGlyph")));
            this.btnItemUpdate.Name = "btnItemUpdate";
            this.btnItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemUpdate_ItemClick);
            // 
            // btnEditField
            // 
            this.btnEditField.Caption = "整列编辑";
            this.btnEditField.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnEditField.Id = 19;
            this.btnEditField.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnEditField.LargeGlyph")));
            this.btnEditField.Name = "btnEditField";
            this.btnEditField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditField_ItemClick);
            // 
            // btnItemDelete
            // 
            this.btnItemDelete.Caption = "删除";
            this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemDelete.Id = 1;
            this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
            this.btnItemDelete.Name = "btnItemDelete";
            this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
            // 
            // btnItemSave
            // 
            this.btnItemSave.Caption = "保存";
            this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemSave.Id = 2;
            this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
            this.btnItemSave.Name = "btnItemSave";
            this.btnItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSave_ItemClick);
            // 
            // btnItemImport
            // 
            this.btnItemImport.Caption = "财务导入";
            this.btnItemImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemImport.Id = 10;
            this.btnItemImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemImport.LargeGlyph")));
            this.btnItemImport.Name = "btnItemImport";
            this.btnItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemImport_ItemClick);
            // 
            // btnItemExport
            // 
            this.btnItemExport.Caption = "导出";
            this.btnItemExport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemExport.Id = 8;
            this.btnItemExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemExport.LargeGlyph")));
            this.btnItemExport.Name = "btnItemExport";
            this.btnItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemExport_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "导入";
            this.barSubItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.Glyph")));
            this.barSubItem2.Id = 21;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "填写模板";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "导入数据";
            this.barButtonItem5.Id = 23;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // btnItemSearch
            // 
            this.btnItemSearch.Caption = "查找";
            this.btnItemSearch.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemSearch.Id = 4;
            this.btnItemSearch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSearch.LargeGlyph")));
            this.btnItemSearch.Name = "btnItemSearch";
            this.btnItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSearch_ItemClick);
            // 
            // btnItemPrint
            // 
            this.btnItemPrint.Caption = "打印";
            this.btnItemPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnItemPrint.Id = 6;
            this.btnItemPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemPrint.LargeGlyph")));
            this.btnItemPrint.Name = "btnItemPrint";
            this.btnItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemPrint_ItemClick);
            // 
            // blbClear
            // 
            this.blbClear.Caption = "清除";
            this.blbClear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.blbClear.Id = 24;
            this.blbClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("blbClear.LargeGlyph")));
            this.blbClear.Name = "blbClear";
            this.blbClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbClear_ItemClick);
            // 
            // btnExist
            // 
            this.btnExist.Caption = "退出";
            this.btnExist.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnExist.Id = 3;
            this.btnExist.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExist.LargeGlyph")));
            this.btnExist.Name = "btnExist";
            this.btnExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExist_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "The Asphalt World";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerTop});
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.CloseActiveTabOnly = false;
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.Controls.Add(this.dpSearch);
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 94);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(899, 20);
            this.hideContainerTop.Click += new System.EventHandler(this.hideContainerTop_Click_1);
            // 
            // dpSearch
            // 
            this.dpSearch.Controls.Add(this.dockPanel2_Container);
            this.dpSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.Hint = "帮助信息";
            this.dpSearch.ID = new System.Guid("ee0520e3-e7af-4256-a911-e0935331fad2");
            this.dpSearch.Location = new System.Drawing.Point(0, 0);
            this.dpSearch.Name = "dpSearch";
            this.dpSearch.Options.AllowDockBottom = false;
            this.dpSearch.Options.AllowDockFill = false;
            this.dpSearch.Options.AllowDockLeft = false;
            this.dpSearch.Options.AllowDockRight = false;
            this.dpSearch.Options.AllowFloating = false;
            this.dpSearch.Options.FloatOnDblClick = false;
            this.dpSearch.Options.ShowAutoHideButton = false;
            this.dpSearch.Options.ShowCloseButton = false;
            this.dpSearch.Options.ShowMaximizeButton = false;
            this.dpSearch.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.SavedIndex = 0;
            this.dpSearch.Size = new System.Drawing.Size(899, 81);
            this.dpSearch.Text = "查找";
            this.dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.button3);
            this.dockPanel2_Container.Controls.Add(this.cboIDStyle);
            this.dockPanel2_Container.Controls.Add(this.txtIDCode);
            this.dockPanel2_Container.Controls.Add(this.txtWorkCode);
            this.dockPanel2_Container.Controls.Add(this.txtName);
            this.dockPanel2_Container.Controls.Add(this.label3);
            this.dockPanel2_Container.Controls.Add(this.label2);
            this.dockPanel2_Container.Controls.Add(this.label1);
            this.dockPanel2_Container.Controls.Add(this.label9);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(893, 53);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(835, 13);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 43;
            this.button3.Text = "隐藏(&H)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cboIDStyle
            // 
            this.cboIDStyle.EditValue = "";
            this.cboIDStyle.Location = new System.Drawing.Point(422, 13);
            this.cboIDStyle.Name = "cboIDStyle";
            this.cboIDStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIDStyle.Size = new System.Drawing.Size(113, 21);
            this.cboIDStyle.TabIndex = 42;
            // 
            // txtIDCode
            // 
            this.txtIDCode.EditValue = "";
            this.txtIDCode.Location = new System.Drawing.Point(627, 13);
            this.txtIDCode.Name = "txtIDCode";
            this.txtIDCode.Size = new System.Drawing.Size(101, 21);
            this.txtIDCode.TabIndex = 41;
            // 
            // txtWorkCode
            // 
            this.txtWorkCode.EditValue = "";
            this.txtWorkCode.Location = new System.Drawing.Point(43, 18);
            this.txtWorkCode.Name = "txtWorkCode";
            this.txtWorkCode.Size = new System.Drawing.Size(101, 21);
            this.txtWorkCode.TabIndex = 40;
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(218, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(101, 21);
            this.txtName.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(562, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "证照号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.IsCurrency = true;
            this.label2.Location = new System.Drawing.Point(355, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "证照类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(178, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "姓名：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(3, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "工号：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(744, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "查找(&S)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "导入";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "bar高级选项";
            this.barSubItem1.Id = 11;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 12;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // btnEditFields
            // 
            this.btnEditFields.Id = 20;
            this.btnEditFields.Name = "btnEditFields";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "清除本月数据";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "自定义显示列";
            this.barLargeButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.Glyph")));
            this.barLargeButtonItem1.Id = 16;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "导入";
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // dpHelp
            // 
            this.dpHelp.AllowDrop = true;
            this.dpHelp.Controls.Add(this.dockPanel1_Container);
            this.dpHelp.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.Hint = "帮助信息";
            this.dpHelp.ID = new System.Guid("fa4a3ba9-1984-4a82-b7d7-57f9d6291cc6");
            this.dpHelp.Location = new System.Drawing.Point(0, 0);
            this.dpHelp.Name = "dpHelp";
            this.dpHelp.Options.AllowDockFill = false;
            this.dpHelp.Options.AllowDockLeft = false;
            this.dpHelp.Options.AllowDockRight = false;
            this.dpHelp.Options.AllowDockTop = false;
            this.dpHelp.Options.AllowFloating = false;
            this.dpHelp.Options.FloatOnDblClick = false;
            this.dpHelp.Options.ShowAutoHideButton = false;
            this.dpHelp.Options.ShowMaximizeButton = false;
            this.dpHelp.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.SavedIndex = 0;
            this.dpHelp.Size = new System.Drawing.Size(896, 200);
            this.dpHelp.TabText = "帮助";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pnlHelp);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(890, 172);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pnlHelp
            // 
            this.pnlHelp.Controls.Add(this.wbdock);
            this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHelp.Location = new System.Drawing.Point(0, 0);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(890, 172);
            this.pnlHelp.TabIndex = 0;
            // 
            // wbdock
            // 
            this.wbdock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbdock.Location = new System.Drawing.Point(0, 0);
            this.wbdock.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbdock.Name = "wbdock";
            this.wbdock.Size = new System.Drawing.Size(890, 172);
            this.wbdock.TabIndex = 0;
            // 
            // splitPanle
            // 
            this.splitPanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanle.Location = new System.Drawing.Point(0, 114);
            this.splitPanle.Name = "splitPanle";
            this.splitPanle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanle.Panel1
            // 
            this.splitPanle.Panel1.Controls.Add(this.panel2);
            // 
            // splitPanle.Panel2
            // 
            this.splitPanle.Panel2.Controls.Add(this.pnlHelpBg);
            this.splitPanle.Size = new System.Drawing.Size(899, 376);
            this.splitPanle.SplitterDistance = 289;
            this.splitPanle.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.progressBarControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(899, 289);
            this.panel2.TabIndex = 8;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(251, 119);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(264, 20);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.TabStop = false;
            // 
            // pnlHelpBg
            // 
            this.pnlHelpBg.Controls.Add(this.pnlMain);
            this.pnlHelpBg.Controls.Add(this.pnlTitle);
            this.pnlHelpBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHelpBg.Location = new System.Drawing.Point(0, 0);
            this.pnlHelpBg.Name = "pnlHelpBg";
            this.pnlHelpBg.Size = new System.Drawing.Size(899, 83);
            this.pnlHelpBg.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.webBrower);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 23);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(899, 60);
            this.pnlMain.TabIndex = 1;
            // 
            // webBrower
            // 
            this.webBrower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrower.Location = new System.Drawing.Point(0, 0);
            this.webBrower.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrower.Name = "webBrower";
            this.webBrower.Size = new System.Drawing.Size(899, 60);
            this.webBrower.TabIndex = 0;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.picBoxButton);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(899, 23);
            this.pnlTitle.TabIndex = 0;
            // 
            // picBoxButton
            // 
            this.picBoxButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxButton.Image = ((System.Drawing.Image)(resources.GetObject("picBoxButton.Image")));
            this.picBoxButton.Location = new System.Drawing.Point(4, -2);
            this.picBoxButton.Name = "picBoxButton";
            this.picBoxButton.Size = new System.Drawing.Size(67, 23);
            this.picBoxButton.TabIndex = 2;
            this.picBoxButton.TabStop = false;
            this.picBoxButton.Click += new System.EventHandler(this.picBoxButton_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(744, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "查找(&S)";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(744, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "查找(&S)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // FrmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 490);
            this.Controls.Add(this.splitPanle);
            this.Controls.Add(this.hideContainerTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDisplay";
            this.ShowInTaskbar = false;
            this.Text = "FrmDisplay";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDisplay_Load);
            this.Activated += new System.EventHandler(this.FrmDisplay_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDisplay_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerTop.ResumeLayout(false);
            this.dpSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIDStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.dpHelp.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.splitPanle.Panel1.ResumeLayout(false);
            this.splitPanle.Panel2.ResumeLayout(false);
            this.splitPanle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.pnlHelpBg.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxButton)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
