/*
 * Shows the car and ship tax declaration detail rows stored for one declaration period and lets
 * the user add, edit, delete, clear, filter, print, export and import them. Every data path starts
 * in UpdateDataSet, which re-reads the table for DeclarationPeriod into the shared static DataSet
 * and builds a new DataView. Each handler that changes data then reapplies rowFilter to that new
 * view and rebinds the grid. DeclarationPeriod must therefore be set before the form loads. Excel
 * export goes through ExpCCSBMXDataToExcel, which fills a copy of a template workbook over COM and
 * releases every COM object it opened.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using PeldaLin.IEDP.NSRJCXX;
using ICSharpCode.SharpZipLib.Zip;
using System.Media;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.AppConfigService;
using PeldaLin.IEDP.LogServices;
using PeldaLin.IEDP.DataProveder;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// CarShipTaxDeclarationForm   车船申报明细
    /// </summary>
    public class CarShipTaxDeclarationForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel_for_GridCtrl;
        /// <summary>
        /// Container for the designer-created components; Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to dv_devGrid whenever data is reloaded; its main view grdv_CarShipTaxDecDetail
        /// supplies the selection, the focused row and the row order used by delete, edit, print
        /// and export.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrl_CCSBMX;
        /// <summary>
        /// 数据集
        /// </summary>
        public static DataSet ds_devGrid;
        /// <summary>
        /// 工具栏
        /// </summary>
        private BarManager barManager1;
        /// <summary>
        /// 主工具栏
        /// </summary>
        private Bar bar_BarLargeButtonView;
        /// <summary>
        /// 添加
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Add;
        /// <summary>
        /// 修改
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Modify;
        /// <summary>
        /// barDockControlTop
        /// </summary>
        private BarDockControl barDockControlTop;
        /// <summary>
        /// barDockControlBottom
        /// </summary>
        private BarDockControl barDockControlBottom;
        /// <summary>
        /// barDockControlLeft
        /// </summary>
        private BarDockControl barDockControlLeft;
        /// <summary>
        /// barDockControlRight
        /// </summary>
        private BarDockControl barDockControlRight;
        /// <summary>
        /// 工具栏图标
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// 删除
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Del;
        /// <summary>
        /// 财务系统导入
        /// </summary>
        private BarLargeButtonItem blbIN;
        /// <summary>
        /// 打印
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Print;
        /// <summary>
        /// 列设置
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Column;
        /// <summary>
        /// 退出
        /// </summary>
        private BarLargeButtonItem BarLargeButtonItem_Exit;
        /// <summary>
        /// 数据视图
        /// </summary>
        private DataView dv_devGrid;
        /// <summary>
        /// 子工具栏导出
        /// </summary>
        private BarSubItem BarSubItem_ExcelExport ;
        /// <summary>
        /// 子工具栏导入
        /// </summary>
        private BarSubItem BarSubItem_ExcelImport ;
        /// <summary>
        /// 导出xls
        /// </summary>
        private BarButtonItem BarButtonItem_Export_CLDJXX ;
        /// <summary>
        /// 导出Zip
        /// </summary>
        private BarButtonItem BarButtonItem_Export_CLDJXXZip ;
        /// <summary>
        /// 导出车辆登记模板
        /// </summary>
        private BarButtonItem ipsMB ;
        /// <summary>
        /// 导出车辆登记空模板
        /// </summary>
        private BarButtonItem BarButtonItem_Export_CLDJXX_EMPTY ;
        /// <summary>
        /// 导入车辆信息
        /// </summary>
        private BarButtonItem BarButtonItem_Import_CLXX ;
        /// <summary>
        /// 下载模板
        /// </summary>
        private BarButtonItem ipsDownLoad ;
        private ImageList imageList2;
        
        /// <summary>
        /// 位置
        /// </summary>
        public static int iPosition;
        /// <summary>
        /// barDockControl1–4 and barManager2 belong to a second bar manager that the designer gives
        /// no bars or items.
        /// </summary>
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;
        private BarManager barManager2;

        #region 参数

        /// <summary>
        /// Set by the print handler from the ID column of the first selected row before it opens
        /// the print view.
        /// </summary>
        int _ID;

        #endregion

        #region [WINDOW样式定义接口]

        #region 高级+=》screen
        private System.Windows.Forms.Panel panel_SearchItems;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Button btnAdvance;
        private System.Windows.Forms.Button btnClear; 
        private System.Windows.Forms.Button btnQuery;
        #endregion
        #region non-advancesearch
        private System.Windows.Forms.Label label_bddh;
        private System.Windows.Forms.Label label_yzsbm;
        private System.Windows.Forms.Label label_bdtkry;
        private System.Windows.Forms.TextBox textBox_NSRMC;
        private System.Windows.Forms.Label label_NSRMC;
        #endregion
        /// <summary>
        /// Backing store for DeclarationPeriod; it feeds every query, delete, export file name and
        /// child dialog in this form.
        /// </summary>
        string str_bxgssbskssny;
        /// <summary>
        /// 保险公司申报税款所属年月--标题栏
        /// </summary>
        public string DeclarationPeriodLabelText
        {
            // Returns the label text as currently shown, including any period already appended by
            // the setter.
            get { return label_bxgssbskssny.Text.ToString(); }
            // Appends rather than replaces: the value is parsed as a date and added as year and
            // month, so a value of 2020-03-01 adds "2020年03月" after the designer caption, and a
            // second set would append again. A value that cannot be parsed as a date throws
            // FormatException.
            set { label_bxgssbskssny.Text += System.Convert.ToDateTime(value).ToString("yyyy年MM月"); }
        }
        /// <summary>
        /// 保险公司申报税款所属年月
        /// </summary>
        public string DeclarationPeriod
        {
            // Plain get and set of the period string, with no validation; a null value later
            // becomes an empty string in queries through EscapeQuote.
            get { return str_bxgssbskssny; }
            set { str_bxgssbskssny = value; }
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_yzsbm;

        private BarButtonItem ispCCJC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdv_CarShipTaxDecDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BXDH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_YZSBM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NSRMC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KPRQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KPRY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CCPH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BJRY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FDJHM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KSSL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NSEBZ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZSPM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CCPH;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_NSRMC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_YZSBM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CLSBDM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ZBZL;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FDJHM;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit_CSDJRQ;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ZWS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_PQL;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CPXH;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_BZ;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;

        #region 附属
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_YZLB;
        private FolderBrowserDialog folderBrowserDialog1;
        private FolderBrowserDialog folderBrowserDialog2;
        #endregion
        private TextBox textBox_bdtkry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_YNSK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MZSK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_JZSK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_JMSPZH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_JMKJSWJG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZNTS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZNJ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_HJSK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BJRQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SKSQ_B;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SKSQ_E;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BXQ_B;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BXQ_E;
        
        /// <summary>
        /// rowFilter
        /// </summary>
        public string rowFilter = "";
        private Label label_KPRQ;
        private TextBox textBox_bxdh;
        private DevExpress.XtraEditors.DateEdit dateEdit_kprq;
        private TextBox textBox_ccph;
        private Label label＿CCPH;
        private Label label_bxgssbskssny;
        private BarLargeButtonItem barLargeButtonItem_Clear;

        #region  form show
        /// <summary>
        /// 构造函数
        /// </summary>
        
        public CarShipTaxDeclarationForm()
        {
            // Builds all controls; no data is read until the Load event runs CCMXXX_Load.
            InitializeComponent();
        }
        /// <summary>
        /// 弹出时释放窗体中资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Only managed disposal releases the components container; the finalizer path passes
            // false and skips it.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 窗体加载方法CCMXXX_Load----- 缴纳税款信息GridView
        /// </remarks>
        private void CCMXXX_Load( object sender, System.EventArgs e )
        {
            // Reads the rows for DeclarationPeriod, so the period has to be assigned before the
            // form is shown or the query matches an empty period.
            UpdateDataSet();

            // An empty filter shows every row of the period; the field is reset so later reloads
            // by other handlers do not keep a stale filter.
            rowFilter = "";
            dv_devGrid.RowFilter = rowFilter;
            // Rebinding is needed because UpdateDataSet replaced dv_devGrid with a new view
            // object.
            gridCtrl_CCSBMX.DataSource = dv_devGrid;
        }
        #region Initialize
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarShipTaxDeclarationForm));
            this.panel_for_GridCtrl = new System.Windows.Forms.Panel();
            this.gridCtrl_CCSBMX = new DevExpress.XtraGrid.GridControl();
            this.grdv_CarShipTaxDecDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_BXDH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_YZSBM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NSRMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_KPRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_KPRY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BXQ_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BXQ_E = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CCPH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FDJHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BJRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BJRY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_KSSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NSEBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ZSPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SKSQ_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SKSQ_E = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_YNSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MZSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_JZSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_JMSPZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_JMKJSWJG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ZNTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ZNJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_HJSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_CCPH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_NSRMC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_YZSBM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_CLSBDM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ZBZL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_FDJHM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit_CSDJRQ = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit_ZWS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_PQL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_CPXH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_BZ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_YZLB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_BarLargeButtonView = new DevExpress.XtraBars.Bar();
            this.BarLargeButtonItem_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BarLargeButtonItem_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BarLargeButtonItem_Del = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Clear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BarSubItem_ExcelExport = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonItem_Export_CLDJXX = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem_Export_CLDJXX_EMPTY = new DevExpress.XtraBars.BarButtonItem();
            this.BarSubItem_ExcelImport = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonItem_Import_CLXX = new DevExpress.XtraBars.BarButtonItem();
            this.BarLargeButtonItem_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BarLargeButtonItem_Exit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.blbIN = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BarLargeButtonItem_Column = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BarButtonItem_Export_CLDJXXZip = new DevExpress.XtraBars.BarButtonItem();
            this.ipsDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.ispCCJC = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ipsMB = new DevExpress.XtraBars.BarButtonItem();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdvance = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel_SearchItems = new System.Windows.Forms.Panel();
            this.textBox_ccph = new System.Windows.Forms.TextBox();
            this.label＿CCPH = new System.Windows.Forms.Label();
            this.textBox_bxdh = new System.Windows.Forms.TextBox();
            this.dateEdit_kprq = new DevExpress.XtraEditors.DateEdit();
            this.label_KPRQ = new System.Windows.Forms.Label();
            this.textBox_bdtkry = new System.Windows.Forms.TextBox();
            this.textBox_NSRMC = new System.Windows.Forms.TextBox();
            this.label_NSRMC = new System.Windows.Forms.Label();
            this.label_bdtkry = new System.Windows.Forms.Label();
            this.textBox_yzsbm = new System.Windows.Forms.TextBox();
            this.label_yzsbm = new System.Windows.Forms.Label();
            this.label_bddh = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.label_bxgssbskssny = new System.Windows.Forms.Label();
            this.panel_for_GridCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl_CCSBMX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdv_CarShipTaxDecDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CCPH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_NSRMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YZSBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CLSBDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ZBZL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FDJHM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_CSDJRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ZWS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CPXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_BZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YZLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.panel_SearchItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_kprq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_for_GridCtrl
            // 
            this.panel_for_GridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_for_GridCtrl.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_for_GridCtrl.Controls.Add(this.gridCtrl_CCSBMX);
            this.panel_for_GridCtrl.Location = new System.Drawing.Point(0, 113);
            this.panel_for_GridCtrl.Name = "panel_for_GridCtrl";
            this.panel_for_GridCtrl.Size = new System.Drawing.Size(989, 600);
            this.panel_for_GridCtrl.TabIndex = 1;
            // 
            // gridCtrl_CCSBMX
            // 
            this.gridCtrl_CCSBMX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl_CCSBMX.EmbeddedNavigator.Name = "";
            this.gridCtrl_CCSBMX.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl_CCSBMX.LookAndFeel.SkinName = "The Asphalt World";
            this.gridCtrl_CCSBMX.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCtrl_CCSBMX.MainView = this.grdv_CarShipTaxDecDetail;
            this.gridCtrl_CCSBMX.Name = "gridCtrl_CCSBMX";
            this.gridCtrl_CCSBMX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_CCPH,
            this.repositoryItemTextEdit_NSRMC,
            this.repositoryItemTextEdit_YZSBM,
            this.repositoryItemTextEdit_CLSBDM,
            this.repositoryItemTextEdit_ZBZL,
            this.repositoryItemTextEdit_FDJHM,
            this.repositoryItemDateEdit_CSDJRQ,
            this.repositoryItemTextEdit_ZWS,
            this.repositoryItemTextEdit_PQL,
            this.repositoryItemTextEdit_CPXH,
            this.repositoryItemTextEdit_BZ,
            this.repositoryItemTextEdit_YZLB});
            this.gridCtrl_CCSBMX.Size = new System.Drawing.Size(989, 600);
            this.gridCtrl_CCSBMX.TabIndex = 0;
            this.gridCtrl_CCSBMX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdv_CarShipTaxDecDetail});
            this.gridCtrl_CCSBMX.Load += new System.EventHandler(this.gridControl1_Load);
            // 
            // grdv_CarShipTaxDecDetail
            // 
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(183)))));
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.Empty.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(128)))), ((int)(((byte)(88)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.Options.UseFont = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.Options.UseFont = true;
            this.grdv_CarShipTaxDecDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CarShipTaxDecDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(168)))), ((int)(((byte)(128)))));
            this.grdv_CarShipTaxDecDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(247)))));
            this.grdv_CarShipTaxDecDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(160)))), ((int)(((byte)(112)))));
            this.grdv_CarShipTaxDecDetail.Appearance.Preview.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Preview.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.BackColor2 = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.BorderColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.Options.UseBorderColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.Row.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CarShipTaxDecDetail.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CarShipTaxDecDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CarShipTaxDecDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdv_CarShipTaxDecDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(160)))), ((int)(((byte)(188)))));
            this.grdv_CarShipTaxDecDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.grdv_CarShipTaxDecDetail.ColumnPanelRowHeight = 17;
            this.grdv_CarShipTaxDecDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BXDH,
            this.gridColumn_YZSBM,
            this.gridColumn_NSRMC,
            this.gridColumn_KPRQ,
            this.gridColumn_KPRY,
            this.gridColumn_BXQ_B,
            this.gridColumn_BXQ_E,
            this.gridColumn_CCPH,
            this.gridColumn_FDJHM,
            this.gridColumn_BJRQ,
            this.gridColumn_BJRY,
            this.gridColumn_KSSL,
            this.gridColumn_NSEBZ,
            this.gridColumn_ZSPM,
            this.gridColumn_SKSQ_B,
            this.gridColumn_SKSQ_E,
            this.gridColumn_YNSK,
            this.gridColumn_MZSK,
            this.gridColumn_JZSK,
            this.gridColumn_JMSPZH,
            this.gridColumn_JMKJSWJG,
            this.gridColumn_ZNTS,
            this.gridColumn_ZNJ,
            this.gridColumn_HJSK});
            this.grdv_CarShipTaxDecDetail.CustomizationFormBounds = new System.Drawing.Rectangle(808, 421, 216, 187);
            this.grdv_CarShipTaxDecDetail.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grdv_CarShipTaxDecDetail.FixedLineWidth = 1;
            this.grdv_CarShipTaxDecDetail.GridControl = this.gridCtrl_CCSBMX;
            this.grdv_CarShipTaxDecDetail.IndicatorWidth = 50;
            this.grdv_CarShipTaxDecDetail.Name = "grdv_CarShipTaxDecDetail";
            this.grdv_CarShipTaxDecDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdv_CarShipTaxDecDetail.OptionsCustomization.AllowColumnMoving = false;
            this.grdv_CarShipTaxDecDetail.OptionsCustomization.AllowRowSizing = true;
            this.grdv_CarShipTaxDecDetail.OptionsMenu.EnableColumnMenu = false;
            this.grdv_CarShipTaxDecDetail.OptionsMenu.EnableFooterMenu = false;
            this.grdv_CarShipTaxDecDetail.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdv_CarShipTaxDecDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdv_CarShipTaxDecDetail.OptionsPrint.AutoWidth = false;
            this.grdv_CarShipTaxDecDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdv_CarShipTaxDecDetail.OptionsSelection.MultiSelect = true;
            this.grdv_CarShipTaxDecDetail.OptionsView.ColumnAutoWidth = false;
            this.grdv_CarShipTaxDecDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.grdv_CarShipTaxDecDetail.OptionsView.ShowDetailButtons = false;
            this.grdv_CarShipTaxDecDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdv_CarShipTaxDecDetail.OptionsView.ShowFooter = true;
            this.grdv_CarShipTaxDecDetail.OptionsView.ShowGroupedColumns = true;
            this.grdv_CarShipTaxDecDetail.OptionsView.ShowGroupPanel = false;
            this.grdv_CarShipTaxDecDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdv_CCInfo_CustomDrawRowIndicator);
            this.grdv_CarShipTaxDecDetail.DoubleClick += new System.EventHandler(this.grdv_CCInfo_DoubleClick);
            // 
            // gridColumn_BXDH
            // 
            this.gridColumn_BXDH.Caption = "保单单号";
            this.gridColumn_BXDH.FieldName = "BXDH";
            this.gridColumn_BXDH.Name = "gridColumn_BXDH";
            this.gridColumn_BXDH.OptionsColumn.AllowEdit = false;
            this.gridColumn_BXDH.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXDH.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BXDH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXDH.OptionsColumn.AllowMove = false;
            this.gridColumn_BXDH.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BXDH.OptionsFilter.AllowFilter = false;
            this.gridColumn_BXDH.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_BXDH.SummaryItem.DisplayFormat = "{0:D}";
            this.gridColumn_BXDH.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn_BXDH.Visible = true;
            this.gridColumn_BXDH.VisibleIndex = 0;
            this.gridColumn_BXDH.Width = 60;
            // 
            // gridColumn_YZSBM
            // 
            this.gridColumn_YZSBM.Caption = "业主识别码";
            this.gridColumn_YZSBM.FieldName = "YZSBM";
            this.gridColumn_YZSBM.Name = "gridColumn_YZSBM";
            this.gridColumn_YZSBM.OptionsColumn.AllowEdit = false;
            this.gridColumn_YZSBM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YZSBM.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_YZSBM.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YZSBM.OptionsColumn.AllowMove = false;
            this.gridColumn_YZSBM.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_YZSBM.OptionsFilter.AllowFilter = false;
            this.gridColumn_YZSBM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_YZSBM.Visible = true;
            this.gridColumn_YZSBM.VisibleIndex = 1;
            this.gridColumn_YZSBM.Width = 72;
            // 
            // gridColumn_NSRMC
            // 
            this.gridColumn_NSRMC.Caption = "纳税人名称";
            this.gridColumn_NSRMC.FieldName = "NSRMC";
            this.gridColumn_NSRMC.Name = "gridColumn_NSRMC";
            this.gridColumn_NSRMC.OptionsColumn.AllowEdit = false;
            this.gridColumn_NSRMC.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NSRMC.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_NSRMC.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NSRMC.OptionsColumn.AllowMove = false;
            this.gridColumn_NSRMC.Visible = true;
            this.gridColumn_NSRMC.VisibleIndex = 2;
            this.gridColumn_NSRMC.Width = 82;
            // 
            // gridColumn_KPRQ
            // 
            this.gridColumn_KPRQ.Caption = "保单填开日期";
            this.gridColumn_KPRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_KPRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_KPRQ.FieldName = "KPRQ";
            this.gridColumn_KPRQ.Name = "gridColumn_KPRQ";
            this.gridColumn_KPRQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_KPRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KPRQ.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_KPRQ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KPRQ.OptionsColumn.AllowMove = false;
            this.gridColumn_KPRQ.Visible = true;
            this.gridColumn_KPRQ.VisibleIndex = 3;
            this.gridColumn_KPRQ.Width = 70;
            // 
            // gridColumn_KPRY
            // 
            this.gridColumn_KPRY.Caption = "保单填开人员";
            this.gridColumn_KPRY.FieldName = "KPRY";
            this.gridColumn_KPRY.Name = "gridColumn_KPRY";
            this.gridColumn_KPRY.OptionsColumn.AllowEdit = false;
            this.gridColumn_KPRY.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KPRY.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_KPRY.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KPRY.OptionsColumn.AllowMove = false;
            this.gridColumn_KPRY.OptionsColumn.ReadOnly = true;
            this.gridColumn_KPRY.Visible = true;
            this.gridColumn_KPRY.VisibleIndex = 4;
            this.gridColumn_KPRY.Width = 94;
            // 
            // gridColumn_BXQ_B
            // 
            this.gridColumn_BXQ_B.Caption = "保险起期";
            this.gridColumn_BXQ_B.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_BXQ_B.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BXQ_B.FieldName = "BXQ_B";
            this.gridColumn_BXQ_B.Name = "gridColumn_BXQ_B";
            this.gridColumn_BXQ_B.OptionsColumn.AllowEdit = false;
            this.gridColumn_BXQ_B.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXQ_B.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BXQ_B.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXQ_B.OptionsColumn.AllowMove = false;
            this.gridColumn_BXQ_B.Visible = true;
            this.gridColumn_BXQ_B.VisibleIndex = 5;
            // 
            // gridColumn_BXQ_E
            // 
            this.gridColumn_BXQ_E.Caption = "保险止期";
            this.gridColumn_BXQ_E.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_BXQ_E.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BXQ_E.FieldName = "BXQ_E";
            this.gridColumn_BXQ_E.Name = "gridColumn_BXQ_E";
            this.gridColumn_BXQ_E.OptionsColumn.AllowEdit = false;
            this.gridColumn_BXQ_E.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXQ_E.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BXQ_E.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BXQ_E.OptionsColumn.AllowMove = false;
            this.gridColumn_BXQ_E.Visible = true;
            this.gridColumn_BXQ_E.VisibleIndex = 6;
            // 
            // gridColumn_CCPH
            // 
            this.gridColumn_CCPH.Caption = "车船牌号";
            this.gridColumn_CCPH.FieldName = "CCPH";
            this.gridColumn_CCPH.Name = "gridColumn_CCPH";
            this.gridColumn_CCPH.OptionsColumn.AllowEdit = false;
            this.gridColumn_CCPH.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CCPH.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CCPH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CCPH.OptionsColumn.AllowMove = false;
            this.gridColumn_CCPH.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CCPH.OptionsFilter.AllowFilter = false;
            this.gridColumn_CCPH.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_CCPH.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.gridColumn_CCPH.Visible = true;
            this.gridColumn_CCPH.VisibleIndex = 7;
            this.gridColumn_CCPH.Width = 84;
            // 
            // gridColumn_FDJHM
            // 
            this.gridColumn_FDJHM.Caption = "发动机号码";
            this.gridColumn_FDJHM.FieldName = "FDJHM";
            this.gridColumn_FDJHM.Name = "gridColumn_FDJHM";
            this.gridColumn_FDJHM.OptionsColumn.AllowEdit = false;
            this.gridColumn_FDJHM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FDJHM.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_FDJHM.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FDJHM.OptionsColumn.AllowMove = false;
            this.gridColumn_FDJHM.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FDJHM.OptionsFilter.AllowFilter = false;
            this.gridColumn_FDJHM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_FDJHM.Visible = true;
            this.gridColumn_FDJHM.VisibleIndex = 8;
            this.gridColumn_FDJHM.Width = 72;
            // 
            // gridColumn_BJRQ
            // 
            this.gridColumn_BJRQ.Caption = "报解日期";
            this.gridColumn_BJRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_BJRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BJRQ.FieldName = "BJRQ";
            this.gridColumn_BJRQ.Name = "gridColumn_BJRQ";
            this.gridColumn_BJRQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_BJRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BJRQ.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BJRQ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BJRQ.OptionsColumn.AllowMove = false;
            this.gridColumn_BJRQ.Visible = true;
            this.gridColumn_BJRQ.VisibleIndex = 10;
            // 
            // gridColumn_BJRY
            // 
            this.gridColumn_BJRY.Caption = "解报人员";
            this.gridColumn_BJRY.FieldName = "BJRY";
            this.gridColumn_BJRY.Name = "gridColumn_BJRY";
            this.gridColumn_BJRY.OptionsColumn.AllowEdit = false;
            this.gridColumn_BJRY.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BJRY.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BJRY.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BJRY.OptionsColumn.AllowMove = false;
            this.gridColumn_BJRY.Visible = true;
            this.gridColumn_BJRY.VisibleIndex = 9;
            this.gridColumn_BJRY.Width = 58;
            // 
            // gridColumn_KSSL
            // 
            this.gridColumn_KSSL.Caption = "课税数量";
            this.gridColumn_KSSL.FieldName = "KSSL";
            this.gridColumn_KSSL.Name = "gridColumn_KSSL";
            this.gridColumn_KSSL.OptionsColumn.AllowEdit = false;
            this.gridColumn_KSSL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KSSL.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_KSSL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_KSSL.OptionsColumn.AllowMove = false;
            this.gridColumn_KSSL.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_KSSL.OptionsFilter.AllowFilter = false;
            this.gridColumn_KSSL.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_KSSL.Visible = true;
            this.gridColumn_KSSL.VisibleIndex = 11;
            this.gridColumn_KSSL.Width = 60;
            // 
            // gridColumn_NSEBZ
            // 
            this.gridColumn_NSEBZ.Caption = "年税额标准";
            this.gridColumn_NSEBZ.FieldName = "NSEBZ";
            this.gridColumn_NSEBZ.Name = "gridColumn_NSEBZ";
            this.gridColumn_NSEBZ.OptionsColumn.AllowEdit = false;
            this.gridColumn_NSEBZ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NSEBZ.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_NSEBZ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NSEBZ.OptionsColumn.AllowMove = false;
            this.gridColumn_NSEBZ.OptionsColumn.ReadOnly = true;
            this.gridColumn_NSEBZ.Visible = true;
            this.gridColumn_NSEBZ.VisibleIndex = 12;
            this.gridColumn_NSEBZ.Width = 82;
            // 
            // gridColumn_ZSPM
            // 
            this.gridColumn_ZSPM.Caption = "征收品目";
            this.gridColumn_ZSPM.FieldName = "ZSPM";
            this.gridColumn_ZSPM.Name = "gridColumn_ZSPM";
            this.gridColumn_ZSPM.OptionsColumn.AllowEdit = false;
            this.gridColumn_ZSPM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZSPM.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ZSPM.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZSPM.OptionsColumn.AllowMove = false;
            this.gridColumn_ZSPM.OptionsColumn.ReadOnly = true;
            this.gridColumn_ZSPM.Visible = true;
            this.gridColumn_ZSPM.VisibleIndex = 13;
            this.gridColumn_ZSPM.Width = 70;
            // 
            // gridColumn_SKSQ_B
            // 
            this.gridColumn_SKSQ_B.Caption = "税款属期起";
            this.gridColumn_SKSQ_B.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_SKSQ_B.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_SKSQ_B.FieldName = "SKSQ_B";
            this.gridColumn_SKSQ_B.Name = "gridColumn_SKSQ_B";
            this.gridColumn_SKSQ_B.OptionsColumn.AllowEdit = false;
            this.gridColumn_SKSQ_B.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SKSQ_B.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_SKSQ_B.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SKSQ_B.OptionsColumn.AllowMove = false;
            this.gridColumn_SKSQ_B.Visible = true;
            this.gridColumn_SKSQ_B.VisibleIndex = 14;
            // 
            // gridColumn_SKSQ_E
            // 
            this.gridColumn_SKSQ_E.Caption = "税款属期止";
            this.gridColumn_SKSQ_E.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_SKSQ_E.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_SKSQ_E.FieldName = "SKSQ_E";
            this.gridColumn_SKSQ_E.Name = "gridColumn_SKSQ_E";
            this.gridColumn_SKSQ_E.OptionsColumn.AllowEdit = false;
            this.gridColumn_SKSQ_E.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SKSQ_E.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_SKSQ_E.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SKSQ_E.OptionsColumn.AllowMove = false;
            this.gridColumn_SKSQ_E.Visible = true;
            this.gridColumn_SKSQ_E.VisibleIndex = 15;
            // 
            // gridColumn_YNSK
            // 
            this.gridColumn_YNSK.Caption = "应纳税款";
            this.gridColumn_YNSK.FieldName = "YNSK";
            this.gridColumn_YNSK.Name = "gridColumn_YNSK";
            this.gridColumn_YNSK.OptionsColumn.AllowEdit = false;
            this.gridColumn_YNSK.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YNSK.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_YNSK.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YNSK.OptionsColumn.AllowMove = false;
            this.gridColumn_YNSK.SummaryItem.DisplayFormat = "{0:C2}";
            this.gridColumn_YNSK.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_YNSK.Visible = true;
            this.gridColumn_YNSK.VisibleIndex = 16;
            // 
            // gridColumn_MZSK
            // 
            this.gridColumn_MZSK.Caption = "免征税款";
            this.gridColumn_MZSK.FieldName = "MZSK";
            this.gridColumn_MZSK.Name = "gridColumn_MZSK";
            this.gridColumn_MZSK.OptionsColumn.AllowEdit = false;
            this.gridColumn_MZSK.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MZSK.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_MZSK.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MZSK.OptionsColumn.AllowMove = false;
            this.gridColumn_MZSK.SummaryItem.DisplayFormat = "{0:C2}";
            this.gridColumn_MZSK.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_MZSK.Visible = true;
            this.gridColumn_MZSK.VisibleIndex = 17;
            // 
            // gridColumn_JZSK
            // 
            this.gridColumn_JZSK.Caption = "减征税款";
            this.gridColumn_JZSK.FieldName = "JZSK";
            this.gridColumn_JZSK.Name = "gridColumn_JZSK";
            this.gridColumn_JZSK.OptionsColumn.AllowEdit = false;
            this.gridColumn_JZSK.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JZSK.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_JZSK.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JZSK.OptionsColumn.AllowMove = false;
            this.gridColumn_JZSK.SummaryItem.DisplayFormat = "{0:C2}";
            this.gridColumn_JZSK.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_JZSK.Visible = true;
            this.gridColumn_JZSK.VisibleIndex = 18;
            // 
            // gridColumn_JMSPZH
            // 
            this.gridColumn_JMSPZH.Caption = "减免税凭证号";
            this.gridColumn_JMSPZH.FieldName = "JMSPZH";
            this.gridColumn_JMSPZH.Name = "gridColumn_JMSPZH";
            this.gridColumn_JMSPZH.OptionsColumn.AllowEdit = false;
            this.gridColumn_JMSPZH.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JMSPZH.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_JMSPZH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JMSPZH.OptionsColumn.AllowMove = false;
            this.gridColumn_JMSPZH.Visible = true;
            this.gridColumn_JMSPZH.VisibleIndex = 19;
            // 
            // gridColumn_JMKJSWJG
            // 
            this.gridColumn_JMKJSWJG.Caption = "减免税凭证开具税务机关";
            this.gridColumn_JMKJSWJG.FieldName = "JMKJSWJG";
            this.gridColumn_JMKJSWJG.Name = "gridColumn_JMKJSWJG";
            this.gridColumn_JMKJSWJG.OptionsColumn.AllowEdit = false;
            this.gridColumn_JMKJSWJG.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JMKJSWJG.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_JMKJSWJG.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JMKJSWJG.OptionsColumn.AllowMove = false;
            this.gridColumn_JMKJSWJG.Visible = true;
            this.gridColumn_JMKJSWJG.VisibleIndex = 20;
            // 
            // gridColumn_ZNTS
            // 
            this.gridColumn_ZNTS.Caption = "滞纳天数";
            this.gridColumn_ZNTS.FieldName = "ZNTS";
            this.gridColumn_ZNTS.Name = "gridColumn_ZNTS";
            this.gridColumn_ZNTS.OptionsColumn.AllowEdit = false;
            this.gridColumn_ZNTS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZNTS.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ZNTS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZNTS.OptionsColumn.AllowMove = false;
            this.gridColumn_ZNTS.Visible = true;
            this.gridColumn_ZNTS.VisibleIndex = 21;
            // 
            // gridColumn_ZNJ
            // 
            this.gridColumn_ZNJ.Caption = "滞纳金";
            this.gridColumn_ZNJ.FieldName = "ZNJ";
            this.gridColumn_ZNJ.Name = "gridColumn_ZNJ";
            this.gridColumn_ZNJ.OptionsColumn.AllowEdit = false;
            this.gridColumn_ZNJ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZNJ.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ZNJ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZNJ.OptionsColumn.AllowMove = false;
            this.gridColumn_ZNJ.SummaryItem.DisplayFormat = "{0:C2}";
            this.gridColumn_ZNJ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_ZNJ.Visible = true;
            this.gridColumn_ZNJ.VisibleIndex = 22;
            // 
            // gridColumn_HJSK
            // 
            this.gridColumn_HJSK.Caption = "合计税款";
            this.gridColumn_HJSK.FieldName = "HJSK";
            this.gridColumn_HJSK.Name = "gridColumn_HJSK";
            this.gridColumn_HJSK.OptionsColumn.AllowEdit = false;
            this.gridColumn_HJSK.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HJSK.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_HJSK.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HJSK.OptionsColumn.AllowMove = false;
            this.gridColumn_HJSK.SummaryItem.DisplayFormat = "{0:C2}";
            this.gridColumn_HJSK.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn_HJSK.Visible = true;
            this.gridColumn_HJSK.VisibleIndex = 23;
            // 
            // repositoryItemTextEdit_CCPH
            // 
            this.repositoryItemTextEdit_CCPH.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_CCPH.AutoHeight = false;
            this.repositoryItemTextEdit_CCPH.Name = "repositoryItemTextEdit_CCPH";
            // 
            // repositoryItemTextEdit_NSRMC
            // 
            this.repositoryItemTextEdit_NSRMC.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_NSRMC.AutoHeight = false;
            this.repositoryItemTextEdit_NSRMC.Name = "repositoryItemTextEdit_NSRMC";
            // 
            // repositoryItemTextEdit_YZSBM
            // 
            this.repositoryItemTextEdit_YZSBM.AllowFocused = false;
            this.repositoryItemTextEdit_YZSBM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_YZSBM.AutoHeight = false;
            this.repositoryItemTextEdit_YZSBM.Name = "repositoryItemTextEdit_YZSBM";
            // 
            // repositoryItemTextEdit_CLSBDM
            // 
            this.repositoryItemTextEdit_CLSBDM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_CLSBDM.AutoHeight = false;
            this.repositoryItemTextEdit_CLSBDM.Name = "repositoryItemTextEdit_CLSBDM";
            // 
            // repositoryItemTextEdit_ZBZL
            // 
            this.repositoryItemTextEdit_ZBZL.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_ZBZL.AutoHeight = false;
            this.repositoryItemTextEdit_ZBZL.Name = "repositoryItemTextEdit_ZBZL";
            // 
            // repositoryItemTextEdit_FDJHM
            // 
            this.repositoryItemTextEdit_FDJHM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_FDJHM.AutoHeight = false;
            this.repositoryItemTextEdit_FDJHM.Name = "repositoryItemTextEdit_FDJHM";
            // 
            // repositoryItemDateEdit_CSDJRQ
            // 
            this.repositoryItemDateEdit_CSDJRQ.AllowFocused = false;
            this.repositoryItemDateEdit_CSDJRQ.AutoHeight = false;
            this.repositoryItemDateEdit_CSDJRQ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit_CSDJRQ.Name = "repositoryItemDateEdit_CSDJRQ";
            // 
            // repositoryItemTextEdit_ZWS
            // 
            this.repositoryItemTextEdit_ZWS.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_ZWS.AutoHeight = false;
            this.repositoryItemTextEdit_ZWS.Name = "repositoryItemTextEdit_ZWS";
            // 
            // repositoryItemTextEdit_PQL
            // 
            this.repositoryItemTextEdit_PQL.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_PQL.AutoHeight = false;
            this.repositoryItemTextEdit_PQL.Name = "repositoryItemTextEdit_PQL";
            // 
            // repositoryItemTextEdit_CPXH
            // 
            this.repositoryItemTextEdit_CPXH.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_CPXH.AutoHeight = false;
            this.repositoryItemTextEdit_CPXH.Name = "repositoryItemTextEdit_CPXH";
            // 
            // repositoryItemTextEdit_BZ
            // 
            this.repositoryItemTextEdit_BZ.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_BZ.AutoHeight = false;
            this.repositoryItemTextEdit_BZ.Name = "repositoryItemTextEdit_BZ";
            // 
            // repositoryItemTextEdit_YZLB
            // 
            this.repositoryItemTextEdit_YZLB.AutoHeight = false;
            this.repositoryItemTextEdit_YZLB.Name = "repositoryItemTextEdit_YZLB";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_BarLargeButtonView});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarLargeButtonItem_Add,
            this.BarLargeButtonItem_Modify,
            this.barButtonItem1,
            this.BarLargeButtonItem_Del,
            this.blbIN,
            this.BarLargeButtonItem_Print,
            this.BarLargeButtonItem_Column,
            this.BarLargeButtonItem_Exit,
            this.BarSubItem_ExcelImport ,
            this.BarSubItem_ExcelExport ,
            this.BarButtonItem_Export_CLDJXX ,
            this.BarButtonItem_Export_CLDJXXZip ,
            this.BarButtonItem_Import_CLXX ,
            this.ipsDownLoad ,
            this.BarButtonItem_Export_CLDJXX_EMPTY ,
            this.ispCCJC,
            this.barLargeButtonItem1,
            this.barLargeButtonItem_Clear});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 22;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.barManager1.ShowFullMenus = true;
            // 
            // bar_BarLargeButtonView
            // 
            this.bar_BarLargeButtonView.BarName = "Custom 1";
            this.bar_BarLargeButtonView.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar_BarLargeButtonView.DockCol = 0;
            this.bar_BarLargeButtonView.DockRow = 0;
            this.bar_BarLargeButtonView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_BarLargeButtonView.FloatLocation = new System.Drawing.Point(274, 113);
            this.bar_BarLargeButtonView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarLargeButtonItem_Add, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_Modify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_Del, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Clear),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItem_ExcelExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItem_ExcelImport ),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_Exit)});
            this.bar_BarLargeButtonView.OptionsBar.MultiLine = true;
            this.bar_BarLargeButtonView.OptionsBar.UseWholeRow = true;
            this.bar_BarLargeButtonView.Text = "Custom 1";
            // 
            // BarLargeButtonItem_Add
            // 
            this.BarLargeButtonItem_Add.Caption = "添加";
            this.BarLargeButtonItem_Add.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Add.Id = 0;
            this.BarLargeButtonItem_Add.LargeImageIndex = 0;
            this.BarLargeButtonItem_Add.Name = "BarLargeButtonItem_Add";
            this.BarLargeButtonItem_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_AddClick);
            // 
            // BarLargeButtonItem_Modify
            // 
            this.BarLargeButtonItem_Modify.Caption = "修改";
            this.BarLargeButtonItem_Modify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Modify.Id = 1;
            this.BarLargeButtonItem_Modify.LargeImageIndex = 1;
            this.BarLargeButtonItem_Modify.Name = "BarLargeButtonItem_Modify";
            this.BarLargeButtonItem_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_ModifyClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // BarLargeButtonItem_Del
            // 
            this.BarLargeButtonItem_Del.Caption = "删除";
            this.BarLargeButtonItem_Del.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Del.Id = 3;
            this.BarLargeButtonItem_Del.LargeImageIndex = 2;
            this.BarLargeButtonItem_Del.Name = "BarLargeButtonItem_Del";
            this.BarLargeButtonItem_Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_DeleteClick);
            // 
            // barLargeButtonItem_Clear
            // 
            this.barLargeButtonItem_Clear.Caption = "清除";
            this.barLargeButtonItem_Clear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barLargeButtonItem_Clear.Id = 21;
            this.barLargeButtonItem_Clear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Clear.LargeGlyph")));
            this.barLargeButtonItem_Clear.Name = "barLargeButtonItem_Clear";
            this.barLargeButtonItem_Clear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem_Clear_ItemClick);
            // 
            // BarSubItem_ExcelExport
            // 
            this.BarSubItem_ExcelExport.Caption = "导出";
            this.BarSubItem_ExcelExport.Id = 13;
            this.BarSubItem_ExcelExport.ImageIndex = 1;
            this.BarSubItem_ExcelExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem_Export_CLDJXX),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem_Export_CLDJXX_EMPTY),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem_Export_CLDJXXZip, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ispCCJC)});
            this.BarSubItem_ExcelExport.Name = "BarSubItem_ExcelExport";
            this.BarSubItem_ExcelExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // BarButtonItem_Export_CLDJXX
            // 
            this.BarButtonItem_Export_CLDJXX.Caption = "车船申报明细信息xls";
            this.BarButtonItem_Export_CLDJXX.Description = "Default";
            this.BarButtonItem_Export_CLDJXX.Id = 30;
            this.BarButtonItem_Export_CLDJXX.Name = "BarButtonItem_Export_CLDJXX";
            this.BarButtonItem_Export_CLDJXX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCCSBMXClick);
            // 
            // BarButtonItem_Export_CLDJXX_EMPTY
            // 
            this.BarButtonItem_Export_CLDJXX_EMPTY.Caption = "车船申报明细信息模板";
            this.BarButtonItem_Export_CLDJXX_EMPTY.Description = "Default";
            this.BarButtonItem_Export_CLDJXX_EMPTY.Id = 16;
            this.BarButtonItem_Export_CLDJXX_EMPTY.Name = "BarButtonItem_Export_CLDJXX_EMPTY";
            this.BarButtonItem_Export_CLDJXX_EMPTY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCCSBMXEmptyClick);
            // 
            // BarSubItem_ExcelImport
            // 
            this.BarSubItem_ExcelImport.Caption = "导入";
            this.BarSubItem_ExcelImport.Id = 12;
            this.BarSubItem_ExcelImport.ImageIndex = 0;
            this.BarSubItem_ExcelImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem_Import_CLXX)});
            this.BarSubItem_ExcelImport.Name = "BarSubItem_ExcelImport";
            this.BarSubItem_ExcelImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // BarButtonItem_Import_CLXX
            // 
            this.BarButtonItem_Import_CLXX.Caption = "导入车船申报明细信息xls";
            this.BarButtonItem_Import_CLXX.Description = "Default";
            this.BarButtonItem_Import_CLXX.Id = 31;
            this.BarButtonItem_Import_CLXX.Name = "BarButtonItem_Import_CLXX";
            this.BarButtonItem_Import_CLXX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ImportCarShipTaxDecDetailClick);
            // 
            // BarLargeButtonItem_Print
            // 
            this.BarLargeButtonItem_Print.Caption = "打印";
            this.BarLargeButtonItem_Print.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Print.Id = 6;
            this.BarLargeButtonItem_Print.LargeImageIndex = 3;
            this.BarLargeButtonItem_Print.Name = "BarLargeButtonItem_Print";
            this.BarLargeButtonItem_Print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarLargeButtonItem_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_PrintClick);
            // 
            // BarLargeButtonItem_Exit
            // 
            this.BarLargeButtonItem_Exit.Caption = "退出";
            this.BarLargeButtonItem_Exit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Exit.Id = 10;
            this.BarLargeButtonItem_Exit.LargeImageIndex = 4;
            this.BarLargeButtonItem_Exit.Name = "BarLargeButtonItem_Exit";
            this.BarLargeButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_ExitClick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            // 
            // blbIN
            // 
            this.blbIN.Caption = "财务系统导入";
            this.blbIN.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.blbIN.Id = 4;
            this.blbIN.LargeImageIndex = 6;
            this.blbIN.Name = "blbIN";
            this.blbIN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.blbIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbIN_ItemClick);
            // 
            // BarLargeButtonItem_Column
            // 
            this.BarLargeButtonItem_Column.Caption = "车船税申报";
            this.BarLargeButtonItem_Column.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Column.Id = 7;
            this.BarLargeButtonItem_Column.LargeImageIndex = 8;
            this.BarLargeButtonItem_Column.Name = "BarLargeButtonItem_Column";
            this.BarLargeButtonItem_Column.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarLargeButtonItem_Column.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbColumn_ItemClick);
            // 
            // BarButtonItem_Export_CLDJXXZip
            // 
            this.BarButtonItem_Export_CLDJXXZip.Caption = "车船申报明细信息上报压缩包";
            this.BarButtonItem_Export_CLDJXXZip.Description = "Default";
            this.BarButtonItem_Export_CLDJXXZip.Id = 31;
            this.BarButtonItem_Export_CLDJXXZip.Name = "BarButtonItem_Export_CLDJXXZip";
            this.BarButtonItem_Export_CLDJXXZip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCLDJXXZipClick);
            // 
            // ipsDownLoad
            // 
            this.ipsDownLoad.Caption = "填写模板";
            this.ipsDownLoad.Description = "Default";
            this.ipsDownLoad.Id = 31;
            this.ipsDownLoad.Name = "ipsDownLoad";
            this.ipsDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsDownLoad_ItemClick);
            // 
            // ispCCJC
            // 
            this.ispCCJC.Caption = "车船基础信息";
            this.ispCCJC.Id = 17;
            this.ispCCJC.Name = "ispCCJC";
            this.ispCCJC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ispCCJC_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 20;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "Excel导入.ico");
            this.imageList1.Images.SetKeyName(10, "Excel导出.ico");
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ipsMB
            // 
            this.ipsMB.Caption = "车船登记信息模板";
            this.ipsMB.Description = "Default";
            this.ipsMB.Id = 31;
            this.ipsMB.Name = "ipsMB";
            this.ipsMB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCCSBMXEmptyClick);
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.MaxItemId = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuery.Location = new System.Drawing.Point(722, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(83, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClear.Location = new System.Drawing.Point(722, 39);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 23);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "重置";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdvance
            // 
            this.btnAdvance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdvance.Location = new System.Drawing.Point(866, 10);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.Size = new System.Drawing.Size(83, 23);
            this.btnAdvance.TabIndex = 7;
            this.btnAdvance.Text = "高级查询>>";
            this.btnAdvance.UseVisualStyleBackColor = true;
            this.btnAdvance.Visible = false;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(989, 2);
            this.splitter2.TabIndex = 12;
            this.splitter2.TabStop = false;
            // 
            // panel_SearchItems
            // 
            this.panel_SearchItems.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_SearchItems.Controls.Add(this.textBox_ccph);
            this.panel_SearchItems.Controls.Add(this.label＿CCPH);
            this.panel_SearchItems.Controls.Add(this.textBox_bxdh);
            this.panel_SearchItems.Controls.Add(this.dateEdit_kprq);
            this.panel_SearchItems.Controls.Add(this.label_KPRQ);
            this.panel_SearchItems.Controls.Add(this.textBox_bdtkry);
            this.panel_SearchItems.Controls.Add(this.textBox_NSRMC);
            this.panel_SearchItems.Controls.Add(this.label_NSRMC);
            this.panel_SearchItems.Controls.Add(this.label_bdtkry);
            this.panel_SearchItems.Controls.Add(this.textBox_yzsbm);
            this.panel_SearchItems.Controls.Add(this.label_yzsbm);
            this.panel_SearchItems.Controls.Add(this.label_bddh);
            this.panel_SearchItems.Controls.Add(this.splitter2);
            this.panel_SearchItems.Controls.Add(this.btnAdvance);
            this.panel_SearchItems.Controls.Add(this.btnClear);
            this.panel_SearchItems.Controls.Add(this.btnQuery);
            this.panel_SearchItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SearchItems.Location = new System.Drawing.Point(0, 42);
            this.panel_SearchItems.Name = "panel_SearchItems";
            this.panel_SearchItems.Size = new System.Drawing.Size(989, 708);
            this.panel_SearchItems.TabIndex = 0;
            // 
            // textBox_ccph
            // 
            this.textBox_ccph.Location = new System.Drawing.Point(561, 42);
            this.textBox_ccph.Name = "textBox_ccph";
            this.textBox_ccph.Size = new System.Drawing.Size(100, 21);
            this.textBox_ccph.TabIndex = 32;
            // 
            // label＿CCPH
            // 
            this.label＿CCPH.AutoSize = true;
            this.label＿CCPH.Location = new System.Drawing.Point(490, 46);
            this.label＿CCPH.Name = "label＿CCPH";
            this.label＿CCPH.Size = new System.Drawing.Size(65, 12);
            this.label＿CCPH.TabIndex = 31;
            this.label＿CCPH.Text = "车船牌号：";
            // 
            // textBox_bxdh
            // 
            this.textBox_bxdh.Location = new System.Drawing.Point(104, 8);
            this.textBox_bxdh.Name = "textBox_bxdh";
            this.textBox_bxdh.Size = new System.Drawing.Size(100, 21);
            this.textBox_bxdh.TabIndex = 30;
            // 
            // dateEdit_kprq
            // 
            this.dateEdit_kprq.EditValue = null;
            this.dateEdit_kprq.Location = new System.Drawing.Point(325, 43);
            this.dateEdit_kprq.Name = "dateEdit_kprq";
            this.dateEdit_kprq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_kprq.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit_kprq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_kprq.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit_kprq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit_kprq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEdit_kprq.Size = new System.Drawing.Size(126, 21);
            this.dateEdit_kprq.TabIndex = 29;
            // 
            // label_KPRQ
            // 
            this.label_KPRQ.AutoSize = true;
            this.label_KPRQ.Location = new System.Drawing.Point(229, 46);
            this.label_KPRQ.Name = "label_KPRQ";
            this.label_KPRQ.Size = new System.Drawing.Size(89, 12);
            this.label_KPRQ.TabIndex = 28;
            this.label_KPRQ.Text = "保单填开日期：";
            // 
            // textBox_bdtkry
            // 
            this.textBox_bdtkry.Location = new System.Drawing.Point(104, 43);
            this.textBox_bdtkry.Name = "textBox_bdtkry";
            this.textBox_bdtkry.Size = new System.Drawing.Size(100, 21);
            this.textBox_bdtkry.TabIndex = 27;
            // 
            // textBox_NSRMC
            // 
            this.textBox_NSRMC.Location = new System.Drawing.Point(561, 13);
            this.textBox_NSRMC.Name = "textBox_NSRMC";
            this.textBox_NSRMC.Size = new System.Drawing.Size(100, 21);
            this.textBox_NSRMC.TabIndex = 20;
            // 
            // label_NSRMC
            // 
            this.label_NSRMC.AutoSize = true;
            this.label_NSRMC.Location = new System.Drawing.Point(478, 16);
            this.label_NSRMC.Name = "label_NSRMC";
            this.label_NSRMC.Size = new System.Drawing.Size(77, 12);
            this.label_NSRMC.TabIndex = 19;
            this.label_NSRMC.Text = "纳税人名称：";
            // 
            // label_bdtkry
            // 
            this.label_bdtkry.AutoSize = true;
            this.label_bdtkry.Location = new System.Drawing.Point(9, 46);
            this.label_bdtkry.Name = "label_bdtkry";
            this.label_bdtkry.Size = new System.Drawing.Size(89, 12);
            this.label_bdtkry.TabIndex = 17;
            this.label_bdtkry.Text = "保单填开人员：";
            // 
            // textBox_yzsbm
            // 
            this.textBox_yzsbm.Location = new System.Drawing.Point(324, 12);
            this.textBox_yzsbm.Name = "textBox_yzsbm";
            this.textBox_yzsbm.Size = new System.Drawing.Size(127, 21);
            this.textBox_yzsbm.TabIndex = 16;
            // 
            // label_yzsbm
            // 
            this.label_yzsbm.AutoSize = true;
            this.label_yzsbm.Location = new System.Drawing.Point(241, 16);
            this.label_yzsbm.Name = "label_yzsbm";
            this.label_yzsbm.Size = new System.Drawing.Size(77, 12);
            this.label_yzsbm.TabIndex = 15;
            this.label_yzsbm.Text = "业主识别码：";
            // 
            // label_bddh
            // 
            this.label_bddh.AutoSize = true;
            this.label_bddh.Location = new System.Drawing.Point(33, 16);
            this.label_bddh.Name = "label_bddh";
            this.label_bddh.Size = new System.Drawing.Size(65, 12);
            this.label_bddh.TabIndex = 13;
            this.label_bddh.Text = "保单单号：";
            // 
            // label_bxgssbskssny
            // 
            this.label_bxgssbskssny.AutoSize = true;
            this.label_bxgssbskssny.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bxgssbskssny.ForeColor = System.Drawing.Color.Blue;
            this.label_bxgssbskssny.Location = new System.Drawing.Point(642, 13);
            this.label_bxgssbskssny.Name = "label_bxgssbskssny";
            this.label_bxgssbskssny.Size = new System.Drawing.Size(229, 16);
            this.label_bxgssbskssny.TabIndex = 9;
            this.label_bxgssbskssny.Text = "保险公司申报税款所属年月：";
            // 
            // CarShipTaxDeclarationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 750);
            this.Controls.Add(this.label_bxgssbskssny);
            this.Controls.Add(this.panel_for_GridCtrl);
            this.Controls.Add(this.panel_SearchItems);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "CarShipTaxDeclarationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "车船申报明细信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CCMXXX_Load);
            this.Activated += new System.EventHandler(this.CCSXX_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCarShipInfo_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCarShipInfo_FormClosing);
            this.panel_for_GridCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl_CCSBMX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdv_CarShipTaxDecDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CCPH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_NSRMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YZSBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CLSBDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ZBZL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FDJHM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_CSDJRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_ZWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CPXH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_BZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YZLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.panel_SearchItems.ResumeLayout(false);
            this.panel_SearchItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_kprq.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// splitchar
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool SplitChar(string str)
        {
            // Splitting on '|' yields four single-character strings: a quote, a semicolon, an
            // asterisk and a percent sign.
            string[] s = "'|;|*|%".Split('|');
            int Len = s.Length;
            // Returns true as soon as any of the four characters is found; for "ab%c" the fourth
            // item matches and the result is true.
            for (int i = 0; i < Len; i++)
            {
                if (str.IndexOf(s[i]) != -1)
                {
                    return true;
                }
            }
            // The opening square bracket is checked separately from the list; any other input,
            // including an empty string, returns false. A null str throws on IndexOf.
            if (str.IndexOf("[") != -1)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// 转义单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeQuote(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or RowFilter
            // literal, e.g. "ab'c" becomes "ab''c"; null yields an empty string instead of
            // throwing.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// 查询按钮事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is reset only after the try block, and since the catch swallows
            // exceptions, the reset runs whichever way the query ends.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Disabled while the filter is built and the data reloaded, and re-enabled in
                // finally even when an exception occurs.
                btnQuery.Enabled = false;
                // The always-true seed lets every condition below be appended with a leading "
                // and", e.g. a policy number A1 and a plate X give "(1=1) and BXDH like '%A1%' and
                // CCPH like '%X%'".
                rowFilter = "(1=1)";

                // Each text box adds a contains-match on its column only when its trimmed text is
                // non-empty, so blank fields place no limit on the rows.
                if (textBox_bxdh.Text.Trim() != string.Empty)
                {
                    rowFilter += " and BXDH like '%" + EscapeQuote(textBox_bxdh.Text.Trim()) + "%'";
                }
                if (textBox_yzsbm.Text.Trim() != string.Empty)
                {
                    rowFilter += " and YZSBM like '%" + EscapeQuote(textBox_yzsbm.Text.Trim()) + "%'";
                }
                if (textBox_NSRMC.Text.Trim() != string.Empty)
                {
                    rowFilter += " and NSRMC like '%" + EscapeQuote(textBox_NSRMC.Text.Trim()) + "%'";
                }
                if (textBox_bdtkry.Text.ToString().Trim() != string.Empty)
                {
                    rowFilter += " and KPRY like '%" + EscapeQuote(textBox_bdtkry.Text.Trim()) + "%'";
                }
                // The issue date is compared for equality using the editor's display text in
                // yyyy-MM-dd form, not as a contains-match.
                if (dateEdit_kprq.Text.ToString().Trim() != string.Empty)
                {
                    rowFilter += " and KPRQ ='" + dateEdit_kprq.Text.ToString().Trim() + "'";
                }
                if (textBox_ccph.Text.Trim() != string.Empty)
                {
                    rowFilter += " and CCPH like '%" + EscapeQuote(textBox_ccph.Text.Trim()) + "%'";
                }
                // Data is re-read from the database before the filter is applied, so the filter
                // always runs against the current table contents.
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCSBMX.DataSource = dv_devGrid;
            }
            catch (Exception)
            {
                // On any failure a stored message is shown and the filter falls back to the
                // always-true seed; the grid keeps whatever it was bound to before.
                MessageDialog.Show(1050101);
                rowFilter = "(1=1) ";
            }
            finally
            {
                btnQuery.Enabled =true;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 重置按钮事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clears every search input, then reloads and shows all rows of the period with an
            // empty filter.
            dateEdit_kprq.ResetText();
            textBox_ccph.Text = string.Empty;
            textBox_NSRMC.Text = string.Empty;
            textBox_bdtkry.Text = string.Empty;
            textBox_bxdh.Text = string.Empty;
            textBox_yzsbm.Text = string.Empty;
            UpdateDataSet();

            rowFilter = "";
            dv_devGrid.RowFilter  = rowFilter;
            gridCtrl_CCSBMX.DataSource = dv_devGrid;
        }

        /// <summary>
        /// gridControl1_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_Load(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// 更新数据集
        /// </summary>
        private void UpdateDataSet()
        {
            // Selects every column of the rows for the current period, sorted by policy number;
            // the period is escaped before it is placed in the literal.
            string strSql = string.Format("select * from IEDP_CCSBMX where BXGSSBSKSSNY = '{0}' order by BXDH", EscapeQuote(DeclarationPeriod));
            DataProviderService _MsgBoxSrv = Singleton<DataProviderService>.Instance;
            // Replaces the static DataSet, which is shared by every instance of this form and
            // passed to the edit dialog.
            ds_devGrid = _MsgBoxSrv.QueryData(strSql);
            // A new DataView is created on each call, so callers must set RowFilter and DataSource
            // again afterwards; the old view's filter is not carried over.
            dv_devGrid = ds_devGrid.Tables[0].DefaultView;
        }
        /// <summary>
        /// 列设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void blbColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// 财务系统导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void blbIN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarLargeButtonItem_AddClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // The selection dialog receives the period; the grid is reloaded only when it closes
            // with OK, keeping the current rowFilter.
            CarShipInfoSelect CarshipAdd = new CarShipInfoSelect(DeclarationPeriod);
            DialogResult dr = CarshipAdd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCSBMX.DataSource = dv_devGrid;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarLargeButtonItem_ModifyClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Modify uses the same path as a double click on a row: it edits the focused row.
            grdv_CCInfo_DoubleClick( sender, e );
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarLargeButtonItem_DeleteClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            DataProviderService provider = Singleton<DataProviderService>.Instance;
            string sql = string.Format("select count(*) from IEDP_CCSBMX where BXGSSBSKSSNY='{0}'", EscapeQuote(DeclarationPeriod));
            // Counts all rows stored for the period, filtered or not, to compare with the number
            // of rows selected in the grid.
            int icount = Convert.ToInt32(provider.GetScalar(sql));

            List<string> command = new List<string>();
            string strMessage = "";
            string strCommandText = string.Empty;
            // Returns the row handles of the selected rows; with MultiSelect enabled this can hold
            // several rows or none.
            int[] selectedIndexes = grdv_CarShipTaxDecDetail.GetSelectedRows();
            try
            {
                // When the selection count equals the stored count, a single statement deletes the
                // whole period; e.g. 5 stored and 5 selected gives one delete, while 5 stored and
                // 2 selected gives two per-row deletes.
                if (icount == selectedIndexes.Length)
                {
                    strCommandText = string.Format("delete from IEDP_CCSBMX where BXGSSBSKSSNY='{0}'", EscapeQuote(DeclarationPeriod));
                    command.Add(strCommandText);
                }
                else
                {
                    // Each selected row is identified by its policy number together with the date
                    // part of its tax period start.
                    for (int i = 0; i < selectedIndexes.Length; i++)
                    {
                        string BXDH = Convert.ToString(grdv_CarShipTaxDecDetail.GetRowCellValue(selectedIndexes[i], "BXDH"));
                        // The start date is reduced to yyyy-MM-dd so it can be compared with
                        // date(SKSQ_B) in the statement below.
                        string SKSQ_B = Convert.ToDateTime(grdv_CarShipTaxDecDetail.GetRowCellValue(selectedIndexes[i], "SKSQ_B")).ToString("yyyy-MM-dd");

                        strCommandText = string.Format("delete from IEDP_CCSBMX where BXDH='{0}' and date(SKSQ_B)='{1}'", EscapeQuote(BXDH), SKSQ_B);
                        command.Add(strCommandText);
                    }
                }
                
                // All statements are passed together as one array; the success message appears
                // only when the provider reports true, but the grid is reloaded in either case.
                bool result = provider.ExcuteCommandWithNonData(command.ToArray());
                if (result)
                {
                    strMessage = string.Format("成功删除删除指定记录！");
                    MessageBox.Show(strMessage);
                }
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCSBMX.DataSource = dv_devGrid;
                // Selection is cleared because the old row handles no longer refer to the same
                // rows after the reload.
                grdv_CarShipTaxDecDetail.ClearSelection();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure in building or running the deletes is logged with the exception text
                // and reported through a stored message.
                LogService.WriteLog(LogType.Error, strMessage + ex.ToString());
                MessageDialog.Show(1050105);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarLargeButtonItem_ExitClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            this.Close();
        }
        /// <summary>
        /// 修改缴纳税款信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdv_CCInfo_DoubleClick(object sender, System.EventArgs e)
        {
            ChangeCCInfo();
        }
        private void ChangeCCInfo()
        {
            // Handles below zero, such as when no data row is focused, leave the method without
            // opening the dialog.
            int focusedRowHandle = grdv_CarShipTaxDecDetail.FocusedRowHandle;
            if (focusedRowHandle < 0)
                return;

            // The edit dialog receives the row handle, the shared DataSet and the view, then the
            // period; the grid is reloaded only when it returns OK.
            FormAddCCSBMXInfo CCXXChanger = new FormAddCCSBMXInfo(focusedRowHandle, ds_devGrid, grdv_CarShipTaxDecDetail);
            CCXXChanger.strbxgssbskssny = DeclarationPeriod;
            DialogResult dr = CCXXChanger.ShowDialog();
            if (dr == DialogResult.OK)
            {
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCSBMX.DataSource = dv_devGrid;
            }
        }
        /// <summary>
        /// 自定义绘制行指示器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdv_CCInfo_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to the indicator header and non-data rows, which are
            // labelled "序号".
            if (e.RowHandle < 0)
            {
                e.Info.DisplayText = "序号";
            }
            else
            {
                // Data rows are numbered from one, e.g. handle 0 shows "1" and handle 9 shows
                // "10".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 导出保存path选择
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="strFilter"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private string GetSavePath(string strTitle, string strFilter, string strFileName)
        {
            // Stays empty when the dialog is cancelled; callers treat an empty string as cancel.
            string SavePath = "";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "导出到" + strTitle;
            // Opens in the last stored export location from application configuration, or an empty
            // path when none is stored.
            saveFileDialog.InitialDirectory = GetDataExportPath();
            saveFileDialog.FileName = strFileName;
            saveFileDialog.Filter = strFilter;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The full chosen file name, not only its folder, is written back as the export
                // path for the next dialog.
                SaveDataExportPath(saveFileDialog.FileName);
                SavePath = saveFileDialog.FileName;
            }
            return SavePath;
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            // The user is asked first through a stored message; the file opens only on Yes.
            DialogResult DResult = MessageDialog.Show(1050601);
            if (DResult == DialogResult.Yes)
            {
                try
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = fileName;
                    // Starts the file with the shell "Open" verb, so the program registered for
                    // its type opens it; any failure shows a stored error message.
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    proc.Start();
                }
                catch
                {
                    MessageDialog.Show(1050602);
                }
            }
        }
        /// <summary>
        /// 获取Excel导入路径
        /// </summary>
        /// <returns></returns>
        private string GetDataImportPath()
        {
            ApplicationCfg config = Singleton<ApplicationCfg>.Instance;
            //读取配置信息
            DataExportSection dataExportSection = config.GetCustomSection<DataExportSection>("DataExportSection");
            // A missing configuration section gives an empty path rather than null.
            if (dataExportSection != null)
            {
                return dataExportSection.ImportPath;
            }
            return "";
        }
        /// <summary>
        /// 保存Excel导入路径
        /// </summary>
        /// <param name="importPath"></param>
        private void SaveDataImportPath(string importPath)
        {
            // A new section is built with only the import path assigned by this code, then
            // replaces the stored section or is added when none exists yet.
            DataExportSection dataExportSection = new DataExportSection();
            ApplicationCfg config = Singleton<ApplicationCfg>.Instance;
            dataExportSection.ImportPath = importPath;
            //修改配置信息            
            if (config.GetCustomSection<DataExportSection>("DataExportSection") != null)
            {
                config.SetSection<DataExportSection>("DataExportSection", dataExportSection);
            }
            else
            {
                config.AddSection<DataExportSection>("DataExportSection", dataExportSection);
            }
        }
        /// <summary>
        /// 获取Excel导出路径
        /// </summary>
        /// <returns></returns>
        private string GetDataExportPath()
        {
            // A missing configuration section gives an empty path rather than null.
            ApplicationCfg config = Singleton<ApplicationCfg>.Instance;
            //读取配置信息
            DataExportSection dataExportSection = config.GetCustomSection<DataExportSection>("DataExportSection");
            if (dataExportSection != null)
            {
                return dataExportSection.ExportPath;
            }
            return "";
        }
        /// <summary>
        /// 保存Excel导出路径
        /// </summary>
        /// <param name="exportPath"></param>
        private void SaveDataExportPath(string exportPath)
        {
            // A new section is built with only the export path assigned by this code, then
            // replaces the stored section or is added when none exists yet.
            DataExportSection dataExportSection = new DataExportSection();
            ApplicationCfg config = Singleton<ApplicationCfg>.Instance;
            dataExportSection.ExportPath = exportPath;
            //修改配置信息
            if (config.GetCustomSection<DataExportSection>("DataExportSection") != null)
            {
                config.SetSection<DataExportSection>("DataExportSection", dataExportSection);

            }
            else
            {
                config.AddSection<DataExportSection>("DataExportSection", dataExportSection);

            }
        }
        /// <summary>
        /// 导出车船申报明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonItem_ExportCCSBMXClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default file name ends with the period as yyyyMM, e.g. a period of 2020-03-01
            // gives "车船申报明细信息202003.xls"; a period that does not parse as a date throws here.
            string filename = "车船申报明细信息" + Convert.ToDateTime(DeclarationPeriod).ToString("yyyyMM") + ".xls";
            string savetofilename = GetSavePath("Microsoft Excel Document", "Microsoft Excel|*.xls", filename);

            if (savetofilename != "")
            {
                string applicationpath = Application.StartupPath;
                // The template is looked up in an Excel folder under the application's current
                // directory, and the export stops with a message if it is missing.
                string strTemplatename = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税模板.xls");

                if (!File.Exists(strTemplatename))
                {
                    MessageDialog.Show(1050604, strTemplatename);
                    return;
                }
                // The progress display is shown around the Excel work and closed before any result
                // is reported; the form is reactivated afterwards.
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在导出车船申报明细信息，请稍等...");
                // An empty string means success; any other value is the error text shown to the
                // user.
                string error = ExpCCSBMXDataToExcel(strTemplatename, savetofilename, false);

                UpdateProgress.End();
                this.Activate();
                if (error.Length != 0)
                {
                    MessageDialog.Show(1050603, error);
                    return;
                }
                OpenFile(savetofilename);
            }
        }
        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipsDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string applicationpath = Application.StartupPath;
            // Uses a different template name from the detail export; the method only checks that
            // the file exists before handing it to ExportData.LoadExcelTemplate.
            string strTemplatename = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税信息模板.xls");

            if (!File.Exists(strTemplatename))
            {
                MessageDialog.Show(1050604, strTemplatename);
                return;
            }
            else
            {
                this.Cursor = Cursors.AppStarting;
                ExportData.LoadExcelTemplate(strTemplatename);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// EXCEL数据导出
        /// </summary>
        /// <param name="strTemplateName"></param>
        /// <param name="strSavetoFileName"></param>
        /// <returns></returns>
        public string ExpCCSBMXDataToExcel(string strTemplateName, string strSavetoFileName, bool IsExportEmptyFile)
        {
            // Grid row i is written to sheet row i + 2, so the first data row lands on row 2, e.g.
            // the third grid row (i = 2) goes to row 4.
            int startRow = 2;

            object missing = Missing.Value;
            // Every COM object is held in a variable declared outside the try so the finally block
            // can close and release each one even after a failure.
            Excel.Application xlApp = null;
            Excel.Workbooks xlBooks = null;
            Excel._Workbook xlBook = null;
            Excel.Sheets xlSheets = null;
            Excel._Worksheet xlSheet = null;
            try
            {
                xlApp = new Excel.Application();
                xlBooks = xlApp.Workbooks;
                xlBook = xlBooks._Open(strTemplateName, missing, missing, missing, missing, missing, missing, missing, missing, false, missing, missing, missing);
                // With the empty flag set, no sheet is touched and the untouched template is saved
                // under the new name.
                if (!IsExportEmptyFile)
                {
                    xlSheets = xlBook.Worksheets;
                    // Lets pending window messages be handled before the row loop starts.
                    System.Windows.Forms.Application.DoEvents();
                    // The worksheet is looked up by its name; a template without a sheet of that
                    // name fails here and the error text is returned.
                    xlSheet = (Excel._Worksheet)xlSheets["车船申报明细信息(缴纳税款信息)"];
                    int rowCount = 0;
                    // Counts only the rows the view currently shows, so the export follows the
                    // active filter and the view's row order.
                    rowCount = grdv_CarShipTaxDecDetail.RowCount;

                    DataRow thisRow = null;
                    for (int i = 0; i < rowCount; i++)
                    {
                        // The loop index is used as a row handle, so the handle-to-row order of
                        // the view decides which record goes to each sheet row.
                        thisRow = grdv_CarShipTaxDecDetail.GetDataRow(i);
                        xlSheet.Cells[i + startRow, "A:A"] = thisRow["BXDH"];
                        xlSheet.Cells[i + startRow, "B:B"] = thisRow["YZSBM"];
                        xlSheet.Cells[i + startRow, "C:C"] = thisRow["NSRMC"];
                        // Date columns are converted to text and back to a date, then written as
                        // yyyy-MM-dd; a null or empty date value throws and aborts the whole
                        // export.
                        xlSheet.Cells[i + startRow, "D:D"] = Convert.ToDateTime(thisRow["KPRQ"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "E:E"] = thisRow["KPRY"];
                        xlSheet.Cells[i + startRow, "F:F"] = Convert.ToDateTime(thisRow["BXQ_B"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "G:G"] = Convert.ToDateTime(thisRow["BXQ_E"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "H:H"] = thisRow["CCPH"];
                        xlSheet.Cells[i + startRow, "I:I"] = thisRow["FDJHM"];
                        xlSheet.Cells[i + startRow, "J:J"] = Convert.ToDateTime(thisRow["BJRQ"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "K:K"] = thisRow["BJRY"];
                        xlSheet.Cells[i + startRow, "L:L"] = thisRow["KSSL"];
                        xlSheet.Cells[i + startRow, "M:M"] = thisRow["NSEBZ"];
                        xlSheet.Cells[i + startRow, "N:N"] = thisRow["ZSPM"];
                        xlSheet.Cells[i + startRow, "O:O"] = Convert.ToDateTime(thisRow["SKSQ_B"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "P:P"] = Convert.ToDateTime(thisRow["SKSQ_E"].ToString()).ToString("yyyy-MM-dd");
                        xlSheet.Cells[i + startRow, "Q:Q"] = thisRow["YNSK"];
                        xlSheet.Cells[i + startRow, "R:R"] = thisRow["MZSK"];
                        xlSheet.Cells[i + startRow, "S:S"] = thisRow["JZSK"];
                        xlSheet.Cells[i + startRow, "T:T"] = thisRow["JMSPZH"];
                        xlSheet.Cells[i + startRow, "U:U"] = thisRow["JMKJSWJG"];
                        xlSheet.Cells[i + startRow, "V:V"] = thisRow["ZNTS"];
                        xlSheet.Cells[i + startRow, "W:W"] = thisRow["ZNJ"];
                        xlSheet.Cells[i + startRow, "X:X"] = thisRow["HJSK"];
                    }
                }
                // Saves a copy to the target path, so the template file on disk keeps its original
                // content.
                xlBook.SaveCopyAs(strSavetoFileName);
            }
            catch (Exception ex)
            {
                // Exceptions are turned into a returned message; the finally block still runs
                // before the method returns.
                return "文件导出失败！" + Environment.NewLine + ex.Message;
            }
            finally
            {
                // The workbook is closed without saving, since the only save needed was the copy
                // written above.
                if (xlBook != null) xlBook.Close(false, missing, missing);
                if (xlBooks != null) xlBooks.Close();
                // COM references are released from sheet to workbook collection, then Excel is
                // quit and released, so no Excel process stays attached to this program.
                if (xlSheet != null && Marshal.IsComObject(xlSheet)) Marshal.ReleaseComObject(xlSheet);
                if (xlSheets != null && Marshal.IsComObject(xlSheets)) Marshal.ReleaseComObject(xlSheets);
                if (xlBook != null && Marshal.IsComObject(xlBook)) Marshal.ReleaseComObject(xlBook);
                if (xlBooks != null && Marshal.IsComObject(xlBooks)) Marshal.ReleaseComObject(xlBooks);
                xlSheet = null;
                xlSheets = null;
                xlBook = null;
                xlBooks = null;

                //关闭Excel应用程序
                if (xlApp != null) xlApp.Quit();
                if (xlApp != null && Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);

                xlApp = null;

                // Forces a collection so any remaining runtime wrappers for the COM objects are
                // freed.
                GC.Collect();
            }
            return "";
        }
        /// <summary>
        /// 车船申报明细信息上报压缩包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonItem_ExportCLDJXXZipClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string applicationpath = Application.StartupPath;
            string strTemplatename = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税信息模板.xls");
            // The intermediate workbook and the archive use fixed names in the current directory,
            // so each run overwrites the previous files.
            string savetofilename = Path.Combine(SysInfo.GetCurrentDir, "filetozip.xls");

            try
            {
                string error = ExpCCSBMXDataToExcel(strTemplatename, savetofilename, false);
                // An export error is rethrown as an IOException so it reaches the same failure
                // message as any archive error.
                if (error.Length != 0) throw new IOException(error);

                string destname = Path.Combine(SysInfo.GetCurrentDir, "destzip.zip");
                // FileMode.Create replaces an existing archive of the same name.
                using (ZipOutputStream s = new ZipOutputStream(File.Open(destname, FileMode.Create)))
                {
                    byte[] buffer = new byte[4096];
                    // The password is set before the first entry is added, so the entry written
                    // next is stored with it.
                    s.Password = "ZIP_PASSWORD_PLACEHOLDER";
                    // Using GetFileName makes the result compatible with XP
                    // as the resulting path is not absolute.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(savetofilename));
                    s.PutNextEntry(entry);

                    // The exported workbook is copied into the entry in chunks through the
                    // 4096-byte buffer.
                    using (FileStream fs = File.OpenRead(savetofilename))
                    {
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, s, buffer);
                    }
                }
                MessageBox.Show("导出数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 导出车船申报明细模板文件，以固定格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonItem_ExportCCSBMXEmptyClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The suggested file name has no extension; the dialog filter supplies the .xls type.
            string filename = "车船申报明细信息(缴纳税款信息)模板";
            string savetofilename = GetSavePath("Microsoft Excel Document", "Microsoft Office Excel|*.xls", filename);

            if (savetofilename == string.Empty)
            {
                return;
            }
            //文件Excel模板的存放位置
            string applicationpath = Application.StartupPath;
            string strTemplatename = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税模板.xls");

            if (!File.Exists(strTemplatename))
            {
                MessageBox.Show(string.Format("不能找到该文件：{0}", strTemplatename), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("正在导出车船申报明细信息(缴纳税款信息)，请稍等...");
            // Passing true skips the data rows, so the saved file is a plain copy of the template.
            string error = ExpCCSBMXDataToExcel(strTemplatename, savetofilename, true);

            UpdateProgress.End();
            this.Activate();
            if (error.Length != 0)
            {
                MessageDialog.Show(1050605, error);
                return;
            }
            OpenFile(savetofilename);
        }
        /// <summary>
        /// CCSXX_Activated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CCSXX_Activated( object sender, System.EventArgs e )
        {
           
        }
        /// <summary>
        /// 打印 BarLargeButtonItem_PrintClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarLargeButtonItem_PrintClick( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Uses only the first selected row; with nothing selected the method does nothing.
            int[] selectedIndexes = grdv_CarShipTaxDecDetail.GetSelectedRows();
            // Stores the binding position in the static field so it can be restored after the
            // reload below, then resets it to 0.
            iPosition = this.BindingContext[dv_devGrid, ""].Position;
            if (selectedIndexes.Length > 0)
            {
                _ID = Convert.ToInt32(grdv_CarShipTaxDecDetail.GetRowCellValue(selectedIndexes[0], "ID"));
                bool ischeck = false;
                // A WJRYBZ value of "Y" switches the print view's flag on; any other value leaves
                // it off. A null cell value would throw on ToString.
                if (grdv_CarShipTaxDecDetail.GetRowCellValue(selectedIndexes[0], "WJRYBZ").ToString() == "Y")
                {
                    ischeck = true;
                }
                PeldaLin.IEDP.NSRJCXX.frmNSRPrintView CCDetialPrint = new PeldaLin.IEDP.NSRJCXX.frmNSRPrintView(_ID, ischeck);
                CCDetialPrint.ShowDialog();

                // The grid is reloaded after the print view closes, whatever that view returned.
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCSBMX.DataSource = dv_devGrid;
                this.BindingContext[dv_devGrid, ""].Position = iPosition;
                iPosition = 0;
            }
        }
        /// <summary>
        /// 导入车船明细信息  BarButtonItem_ImportCarShipTaxDecDetailClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonItem_ImportCarShipTaxDecDetailClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The import dialog receives the period, and the grid is reloaded and filtered again
            // after it closes, whatever its result.
            CarShipTaxDecDetailImportDataDlg ccsbmxImportDlg = new CarShipTaxDecDetailImportDataDlg();
            ccsbmxImportDlg.strbxgssbskssny = DeclarationPeriod;
            ccsbmxImportDlg.ShowDialog();
            UpdateDataSet();
            dv_devGrid.RowFilter = rowFilter;
            gridCtrl_CCSBMX.DataSource = dv_devGrid;
        }
        /// <summary>
        /// 车船基础信息导出压缩包 ispCCJC_ItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ispCCJC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the period to the exporter, which writes its own archive; this form does not
            // reload after it.
            CCSExportToTxt ce = new CCSExportToTxt();
            ce.strbxgssbskssny = DeclarationPeriod;
            ce.ExportToZIP();
        }
        /// <summary>
        /// FormClosed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCarShipInfo_FormClosed( object sender, System.Windows.Forms.FormClosedEventArgs e )
        {
         
        }
        private void FormCarShipInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void barLargeButtonItem_Clear_ItemClick(object sender, ItemClickEventArgs e)
        {
            //批量删除当前税款年月数据
            if (MessageBox.Show("确定清除该申报月所导入的全部车船申报信息吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Deletes every row stored for the period in one statement, but only after the
                // user confirms with Yes.
                string strSql = "delete from IEDP_CCSBMX where BXGSSBSKSSNY='" + EscapeQuote(DeclarationPeriod) + "'";
                DataProviderService _MsgBoxSrv = Singleton<DataProviderService>.Instance;
                bool result = _MsgBoxSrv.ExcuteCommandWithNonData(strSql);
                if (result)
                {
                    MessageBox.Show("清除数据成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The new view is bound without reapplying rowFilter, so the grid shows all
                    // remaining rows of the period.
                    UpdateDataSet();
                    gridCtrl_CCSBMX.DataSource = dv_devGrid;
                }
                else
                {
                    MessageBox.Show("清除数据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
