/*
 * Shows the vehicle registration rows of one declaration month from TblCarShipInfo in a DevExpress
 * grid, and offers add, edit, delete, clear, import, print and several Excel or zip exports for
 * them. UpdateDataSet is the single loader: it queries by strbxgssbskssny, replaces the numeric
 * code columns with their descriptions through CarShipTaxCfg, and publishes the result in the
 * static ds_devGrid and in dv_devGrid. Every action that changes data reloads through
 * UpdateDataSet and then re-applies rowFilter, which btnQuery_Click builds from the search
 * controls. strbxgssbskssny must be set before the form loads, because every query, delete and
 * export is scoped to it and several handlers parse it as a date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.NSRJCXX;
using PeldaLin.IEDP.LogServices;
using PeldaLin.IEDP.AppConfigService;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.DataProveder.Service;
using ICSharpCode.SharpZipLib.Zip;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 机动车辆信息处理类
    /// </summary>
    public class FormCarShipInfo : Form
    {
        private Panel panel_for_GridCtrl;
        private IContainer components;
        private GridControl gridCtrl_CCInfo;
        /// <summary>
        /// Static, so it is shared by every instance of this form; UpdateDataSet replaces it on
        /// each reload, and the add and edit dialogs receive it.
        /// </summary>
        public static DataSet ds_devGrid;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar_BarLargeButtonView;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_Add;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_Modify;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_DEL;
        private DevExpress.XtraBars.BarLargeButtonItem blbIN;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_Print;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_Column;
        private DevExpress.XtraBars.BarLargeButtonItem BarLargeButtonItem_Exit;
        /// <summary>
        /// Default view of the first table in ds_devGrid; the grid binds to it, and its RowFilter
        /// carries the search conditions.
        /// </summary>
        private DataView dv_devGrid;
        private DevExpress.XtraBars.BarSubItem BarSubItem_ExcelExport;
        private DevExpress.XtraBars.BarSubItem BarSubItem_ExcelImport;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem_Export_CLDJXX;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem_Export_CLDJXXZip;
        private DevExpress.XtraBars.BarButtonItem ipsMB;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem_Export_CLDJXX_EMPTY;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem_Import_CLXX;
        private DevExpress.XtraBars.BarButtonItem ipsDownLoad;
        private ImageList imageList2;
        /// <summary>
        /// Holds the binding position across a print-and-reload cycle in
        /// BarLargeButtonItem_PrintClick; it is reset to 0 afterwards.
        /// </summary>
        public static int iPosition;
        /// <summary>
        /// XH value of the first selected row, handed to the print view.
        /// </summary>
        int _ID;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private Panel panel_SearchItems;
        private Splitter splitter2;
        private Button btnAdvance;
        private Button btnClear;
        private Button btnQuery;
        private Label label_JDCZL;
        private Label label_CCPH;
        private TextBox textBox_CCPH;
        private Label label_CSDJRQ;
        private TextBox textBox_NSRMC;
        private Label label_NSRMC;
        private DevExpress.XtraBars.BarButtonItem ispCCJC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public DevExpress.XtraGrid.Views.Grid.GridView grdv_CCInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CCPH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NSRMC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_YZSBM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_YZLB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SFZJLB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CLSBDM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZBZL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CSDJRQ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZWS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PQL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FDJHM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CPXH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_JDCZL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_RLZL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BZ;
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
        private ComboBox comboBox_JDCZL;
        private DateTimePicker dateTimePicker_CSDJRQ;
        private ComboBox comboBox_RLZL;
        private Label label_RLZL;
        private ComboBox comboBox_YZLB;
        private Label label_YZLB;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_YZLB;
        private FolderBrowserDialog folderBrowserDialog1;
        private FolderBrowserDialog folderBrowserDialog2;
        private Label label_bxgssbskssny;
        /// <summary>
        /// Declaration month that scopes every query; it must parse as a DateTime for the export
        /// file name and the label setter.
        /// </summary>
        private string str_bxgssbskssny;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Clear;
        public string strlabelbxgssbskssny
        {
            get { return this.label_bxgssbskssny.Text.ToString(); }
            // Appends instead of replacing, so each assignment adds another "yyyy年MM月" suffix to
            // the designer caption; a value that Convert.ToDateTime cannot parse throws here.
            set { this.label_bxgssbskssny.Text += Convert.ToDateTime(value).ToString("yyyy年MM月"); }
        }
        public string strbxgssbskssny
        {
            get { return str_bxgssbskssny; }
            set { str_bxgssbskssny = value; }
        }
        /// <summary>
        /// DataView filter expression kept between reloads so each refresh shows the same subset;
        /// an empty string means no filtering.
        /// </summary>
        public string rowFilter = "";
        #region Constructor

        /// <summary>
        /// All controls, columns and event handlers are created and wired by InitializeComponent.
        /// </summary>
        public FormCarShipInfo()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the bar managers and image lists created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It builds the read-only grid of 15 bound columns, the toolbar with
        /// its export and import submenus, and the search panel, whose first combo box item is
        /// blank to mean no condition. It also wires every handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCarShipInfo));
            this.panel_for_GridCtrl = new System.Windows.Forms.Panel();
            this.gridCtrl_CCInfo = new DevExpress.XtraGrid.GridControl();
            this.grdv_CCInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_CCPH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NSRMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_YZSBM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_YZLB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SFZJLB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CLSBDM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ZBZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CSDJRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ZWS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PQL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FDJHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CPXH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_JDCZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RLZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BZ = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.BarLargeButtonItem_DEL = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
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
            this.comboBox_YZLB = new System.Windows.Forms.ComboBox();
            this.label_YZLB = new System.Windows.Forms.Label();
            this.comboBox_RLZL = new System.Windows.Forms.ComboBox();
            this.label_RLZL = new System.Windows.Forms.Label();
            this.dateTimePicker_CSDJRQ = new System.Windows.Forms.DateTimePicker();
            this.comboBox_JDCZL = new System.Windows.Forms.ComboBox();
            this.textBox_NSRMC = new System.Windows.Forms.TextBox();
            this.label_NSRMC = new System.Windows.Forms.Label();
            this.label_CSDJRQ = new System.Windows.Forms.Label();
            this.textBox_CCPH = new System.Windows.Forms.TextBox();
            this.label_CCPH = new System.Windows.Forms.Label();
            this.label_JDCZL = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.label_bxgssbskssny = new System.Windows.Forms.Label();
            this.panel_for_GridCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl_CCInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdv_CCInfo)).BeginInit();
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
            this.SuspendLayout();
            // 
            // panel_for_GridCtrl
            // 
            this.panel_for_GridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_for_GridCtrl.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_for_GridCtrl.Controls.Add(this.gridCtrl_CCInfo);
            this.panel_for_GridCtrl.Location = new System.Drawing.Point(0, 114);
            this.panel_for_GridCtrl.Name = "panel_for_GridCtrl";
            this.panel_for_GridCtrl.Size = new System.Drawing.Size(1018, 336);
            this.panel_for_GridCtrl.TabIndex = 1;
            // 
            // gridCtrl_CCInfo
            // 
            this.gridCtrl_CCInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrl_CCInfo.EmbeddedNavigator.Name = "";
            this.gridCtrl_CCInfo.Location = new System.Drawing.Point(0, 0);
            this.gridCtrl_CCInfo.LookAndFeel.SkinName = "The Asphalt World";
            this.gridCtrl_CCInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCtrl_CCInfo.MainView = this.grdv_CCInfo;
            this.gridCtrl_CCInfo.Name = "gridCtrl_CCInfo";
            this.gridCtrl_CCInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gridCtrl_CCInfo.Size = new System.Drawing.Size(1018, 336);
            this.gridCtrl_CCInfo.TabIndex = 0;
            this.gridCtrl_CCInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdv_CCInfo});
            this.gridCtrl_CCInfo.Load += new System.EventHandler(this.gridControl1_Load);
            // 
            // grdv_CCInfo
            // 
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(183)))));
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.Empty.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CCInfo.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CCInfo.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdv_CCInfo.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(128)))), ((int)(((byte)(88)))));
            this.grdv_CCInfo.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.grdv_CCInfo.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CCInfo.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CCInfo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CCInfo.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CCInfo.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdv_CCInfo.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.GroupFooter.Options.UseFont = true;
            this.grdv_CCInfo.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdv_CCInfo.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdv_CCInfo.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdv_CCInfo.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.GroupRow.Options.UseFont = true;
            this.grdv_CCInfo.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdv_CCInfo.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdv_CCInfo.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdv_CCInfo.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CCInfo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(168)))), ((int)(((byte)(128)))));
            this.grdv_CCInfo.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(247)))));
            this.grdv_CCInfo.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(160)))), ((int)(((byte)(112)))));
            this.grdv_CCInfo.Appearance.Preview.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.Preview.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.Row.BackColor2 = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.Row.BorderColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.Row.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.Row.Options.UseBorderColor = true;
            this.grdv_CCInfo.Appearance.Row.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CCInfo.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdv_CCInfo.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdv_CCInfo.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdv_CCInfo.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdv_CCInfo.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdv_CCInfo.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(160)))), ((int)(((byte)(188)))));
            this.grdv_CCInfo.Appearance.VertLine.Options.UseBackColor = true;
            this.grdv_CCInfo.ColumnPanelRowHeight = 17;
            this.grdv_CCInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CCPH,
            this.gridColumn_NSRMC,
            this.gridColumn_YZSBM,
            this.gridColumn_YZLB,
            this.gridColumn_SFZJLB,
            this.gridColumn_CLSBDM,
            this.gridColumn_ZBZL,
            this.gridColumn_CSDJRQ,
            this.gridColumn_ZWS,
            this.gridColumn_PQL,
            this.gridColumn_FDJHM,
            this.gridColumn_CPXH,
            this.gridColumn_JDCZL,
            this.gridColumn_RLZL,
            this.gridColumn_BZ});
            this.grdv_CCInfo.CustomizationFormBounds = new System.Drawing.Rectangle(808, 421, 216, 187);
            this.grdv_CCInfo.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grdv_CCInfo.FixedLineWidth = 1;
            this.grdv_CCInfo.GridControl = this.gridCtrl_CCInfo;
            this.grdv_CCInfo.IndicatorWidth = 50;
            this.grdv_CCInfo.Name = "grdv_CCInfo";
            this.grdv_CCInfo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdv_CCInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grdv_CCInfo.OptionsMenu.EnableColumnMenu = false;
            this.grdv_CCInfo.OptionsMenu.EnableFooterMenu = false;
            this.grdv_CCInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdv_CCInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdv_CCInfo.OptionsPrint.AutoWidth = false;
            this.grdv_CCInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdv_CCInfo.OptionsSelection.MultiSelect = true;
            this.grdv_CCInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.grdv_CCInfo.OptionsView.ShowDetailButtons = false;
            this.grdv_CCInfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdv_CCInfo.OptionsView.ShowGroupPanel = false;
            this.grdv_CCInfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdv_CCInfo_CustomDrawRowIndicator);
            this.grdv_CCInfo.DoubleClick += new System.EventHandler(this.grdv_CCInfo_DoubleClick);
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
            this.gridColumn_CCPH.Visible = true;
            this.gridColumn_CCPH.VisibleIndex = 0;
            this.gridColumn_CCPH.Width = 91;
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
            this.gridColumn_NSRMC.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_NSRMC.OptionsFilter.AllowFilter = false;
            this.gridColumn_NSRMC.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_NSRMC.Visible = true;
            this.gridColumn_NSRMC.VisibleIndex = 1;
            this.gridColumn_NSRMC.Width = 63;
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
            this.gridColumn_YZSBM.Visible = true;
            this.gridColumn_YZSBM.VisibleIndex = 2;
            this.gridColumn_YZSBM.Width = 72;
            // 
            // gridColumn_YZLB
            // 
            this.gridColumn_YZLB.Caption = "业主类别";
            this.gridColumn_YZLB.FieldName = "YZLB";
            this.gridColumn_YZLB.Name = "gridColumn_YZLB";
            this.gridColumn_YZLB.OptionsColumn.AllowEdit = false;
            this.gridColumn_YZLB.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YZLB.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_YZLB.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_YZLB.OptionsColumn.AllowMove = false;
            this.gridColumn_YZLB.Visible = true;
            this.gridColumn_YZLB.VisibleIndex = 3;
            this.gridColumn_YZLB.Width = 61;
            // 
            // gridColumn_SFZJLB
            // 
            this.gridColumn_SFZJLB.Caption = "身份证件类别";
            this.gridColumn_SFZJLB.FieldName = "SFZJLB";
            this.gridColumn_SFZJLB.Name = "gridColumn_SFZJLB";
            this.gridColumn_SFZJLB.OptionsColumn.AllowEdit = false;
            this.gridColumn_SFZJLB.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SFZJLB.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_SFZJLB.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SFZJLB.OptionsColumn.AllowMove = false;
            this.gridColumn_SFZJLB.OptionsColumn.ReadOnly = true;
            this.gridColumn_SFZJLB.Visible = true;
            this.gridColumn_SFZJLB.VisibleIndex = 4;
            this.gridColumn_SFZJLB.Width = 82;
            // 
            // gridColumn_CLSBDM
            // 
            this.gridColumn_CLSBDM.Caption = "车辆识别代码";
            this.gridColumn_CLSBDM.FieldName = "CLSBDM";
            this.gridColumn_CLSBDM.Name = "gridColumn_CLSBDM";
            this.gridColumn_CLSBDM.OptionsColumn.AllowEdit = false;
            this.gridColumn_CLSBDM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CLSBDM.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CLSBDM.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CLSBDM.OptionsColumn.AllowMove = false;
            this.gridColumn_CLSBDM.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CLSBDM.OptionsFilter.AllowFilter = false;
            this.gridColumn_CLSBDM.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_CLSBDM.Visible = true;
            this.gridColumn_CLSBDM.VisibleIndex = 5;
            this.gridColumn_CLSBDM.Width = 73;
            // 
            // gridColumn_ZBZL
            // 
            this.gridColumn_ZBZL.Caption = "整备质量（吨）";
            this.gridColumn_ZBZL.FieldName = "ZBZL";
            this.gridColumn_ZBZL.Name = "gridColumn_ZBZL";
            this.gridColumn_ZBZL.OptionsColumn.AllowEdit = false;
            this.gridColumn_ZBZL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZBZL.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ZBZL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZBZL.OptionsColumn.AllowMove = false;
            this.gridColumn_ZBZL.OptionsColumn.ReadOnly = true;
            this.gridColumn_ZBZL.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ZBZL.OptionsFilter.AllowFilter = false;
            this.gridColumn_ZBZL.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_ZBZL.Visible = true;
            this.gridColumn_ZBZL.VisibleIndex = 6;
            this.gridColumn_ZBZL.Width = 52;
            // 
            // gridColumn_CSDJRQ
            // 
            this.gridColumn_CSDJRQ.Caption = "初始登记日期";
            this.gridColumn_CSDJRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn_CSDJRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CSDJRQ.FieldName = "CSDJRQ";
            this.gridColumn_CSDJRQ.Name = "gridColumn_CSDJRQ";
            this.gridColumn_CSDJRQ.OptionsColumn.AllowEdit = false;
            this.gridColumn_CSDJRQ.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CSDJRQ.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CSDJRQ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CSDJRQ.OptionsColumn.AllowMove = false;
            this.gridColumn_CSDJRQ.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CSDJRQ.OptionsFilter.AllowFilter = false;
            this.gridColumn_CSDJRQ.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_CSDJRQ.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumn_CSDJRQ.Visible = true;
            this.gridColumn_CSDJRQ.VisibleIndex = 7;
            this.gridColumn_CSDJRQ.Width = 73;
            // 
            // gridColumn_ZWS
            // 
            this.gridColumn_ZWS.Caption = "座位数（座）";
            this.gridColumn_ZWS.FieldName = "ZWS";
            this.gridColumn_ZWS.Name = "gridColumn_ZWS";
            this.gridColumn_ZWS.OptionsColumn.AllowEdit = false;
            this.gridColumn_ZWS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZWS.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_ZWS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ZWS.OptionsColumn.AllowMove = false;
            this.gridColumn_ZWS.Visible = true;
            this.gridColumn_ZWS.VisibleIndex = 8;
            this.gridColumn_ZWS.Width = 50;
            // 
            // gridColumn_PQL
            // 
            this.gridColumn_PQL.Caption = "排气量（升）";
            this.gridColumn_PQL.FieldName = "PQL";
            this.gridColumn_PQL.Name = "gridColumn_PQL";
            this.gridColumn_PQL.OptionsColumn.AllowEdit = false;
            this.gridColumn_PQL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PQL.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_PQL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_PQL.OptionsColumn.AllowMove = false;
            this.gridColumn_PQL.Visible = true;
            this.gridColumn_PQL.VisibleIndex = 9;
            this.gridColumn_PQL.Width = 50;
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
            this.gridColumn_FDJHM.VisibleIndex = 10;
            this.gridColumn_FDJHM.Width = 63;
            // 
            // gridColumn_CPXH
            // 
            this.gridColumn_CPXH.Caption = "厂牌型号";
            this.gridColumn_CPXH.FieldName = "CPXH";
            this.gridColumn_CPXH.Name = "gridColumn_CPXH";
            this.gridColumn_CPXH.OptionsColumn.AllowEdit = false;
            this.gridColumn_CPXH.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CPXH.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CPXH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CPXH.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CPXH.OptionsFilter.AllowFilter = false;
            this.gridColumn_CPXH.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_CPXH.Visible = true;
            this.gridColumn_CPXH.VisibleIndex = 11;
            this.gridColumn_CPXH.Width = 52;
            // 
            // gridColumn_JDCZL
            // 
            this.gridColumn_JDCZL.Caption = "机动车种类";
            this.gridColumn_JDCZL.FieldName = "JDCZL";
            this.gridColumn_JDCZL.Name = "gridColumn_JDCZL";
            this.gridColumn_JDCZL.OptionsColumn.AllowEdit = false;
            this.gridColumn_JDCZL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JDCZL.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_JDCZL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_JDCZL.OptionsColumn.AllowMove = false;
            this.gridColumn_JDCZL.OptionsColumn.ReadOnly = true;
            this.gridColumn_JDCZL.Visible = true;
            this.gridColumn_JDCZL.VisibleIndex = 12;
            this.gridColumn_JDCZL.Width = 72;
            // 
            // gridColumn_RLZL
            // 
            this.gridColumn_RLZL.Caption = "燃料种类";
            this.gridColumn_RLZL.FieldName = "RLZL";
            this.gridColumn_RLZL.Name = "gridColumn_RLZL";
            this.gridColumn_RLZL.OptionsColumn.AllowEdit = false;
            this.gridColumn_RLZL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_RLZL.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_RLZL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_RLZL.OptionsColumn.AllowMove = false;
            this.gridColumn_RLZL.OptionsColumn.ReadOnly = true;
            this.gridColumn_RLZL.Visible = true;
            this.gridColumn_RLZL.VisibleIndex = 13;
            this.gridColumn_RLZL.Width = 61;
            // 
            // gridColumn_BZ
            // 
            this.gridColumn_BZ.Caption = "备注";
            this.gridColumn_BZ.FieldName = "BZ";
            this.gridColumn_BZ.Name = "gridColumn_BZ";
            this.gridColumn_BZ.OptionsColumn.AllowEdit = false;
            this.gridColumn_BZ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BZ.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BZ.OptionsFilter.AllowFilter = false;
            this.gridColumn_BZ.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_BZ.Visible = true;
            this.gridColumn_BZ.VisibleIndex = 14;
            this.gridColumn_BZ.Width = 49;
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
            this.BarLargeButtonItem_DEL,
            this.blbIN,
            this.BarLargeButtonItem_Print,
            this.BarLargeButtonItem_Column,
            this.BarLargeButtonItem_Exit,
            this.BarSubItem_ExcelImport,
            this.BarSubItem_ExcelExport,
            this.BarButtonItem_Export_CLDJXX,
            this.BarButtonItem_Export_CLDJXXZip,
            this.BarButtonItem_Import_CLXX,
            this.ipsDownLoad,
            this.BarButtonItem_Export_CLDJXX_EMPTY,
            this.ispCCJC,
            this.barLargeButtonItem1,
            this.barButtonItem2,
            this.barLargeButtonItem_Clear});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 23;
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
            this.bar_BarLargeButtonView.FloatLocation = new System.Drawing.Point(512, 223);
            this.bar_BarLargeButtonView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarLargeButtonItem_Add, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_Modify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLargeButtonItem_DEL, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem_Clear, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItem_ExcelExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItem_ExcelImport),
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
            this.BarLargeButtonItem_Add.LargeImageIndex = 14;
            this.BarLargeButtonItem_Add.Name = "BarLargeButtonItem_Add";
            this.BarLargeButtonItem_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_AddClick);
            // 
            // BarLargeButtonItem_Modify
            // 
            this.BarLargeButtonItem_Modify.Caption = "修改";
            this.BarLargeButtonItem_Modify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Modify.Id = 1;
            this.BarLargeButtonItem_Modify.LargeImageIndex = 15;
            this.BarLargeButtonItem_Modify.Name = "BarLargeButtonItem_Modify";
            this.BarLargeButtonItem_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_ModifyClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // BarLargeButtonItem_DEL
            // 
            this.BarLargeButtonItem_DEL.Caption = "删除";
            this.BarLargeButtonItem_DEL.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_DEL.Id = 3;
            this.BarLargeButtonItem_DEL.LargeImageIndex = 16;
            this.BarLargeButtonItem_DEL.Name = "BarLargeButtonItem_DEL";
            this.BarLargeButtonItem_DEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_DeleteClick);
            // 
            // barLargeButtonItem_Clear
            // 
            this.barLargeButtonItem_Clear.Caption = "清除";
            this.barLargeButtonItem_Clear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barLargeButtonItem_Clear.Id = 22;
            this.barLargeButtonItem_Clear.LargeGlyph = global::PeldaLin.IEDP.PTDeclaration.Properties.Resources.清除;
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
            this.BarButtonItem_Export_CLDJXX.Caption = "车辆登记信息xls";
            this.BarButtonItem_Export_CLDJXX.Description = "Default";
            this.BarButtonItem_Export_CLDJXX.Id = 30;
            this.BarButtonItem_Export_CLDJXX.Name = "BarButtonItem_Export_CLDJXX";
            this.BarButtonItem_Export_CLDJXX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCLDJXXClick);
            // 
            // BarButtonItem_Export_CLDJXX_EMPTY
            // 
            this.BarButtonItem_Export_CLDJXX_EMPTY.Caption = "车辆登记信息模板";
            this.BarButtonItem_Export_CLDJXX_EMPTY.Description = "Default";
            this.BarButtonItem_Export_CLDJXX_EMPTY.Id = 16;
            this.BarButtonItem_Export_CLDJXX_EMPTY.Name = "BarButtonItem_Export_CLDJXX_EMPTY";
            this.BarButtonItem_Export_CLDJXX_EMPTY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCLDJXXEmptyClick);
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
            this.BarButtonItem_Import_CLXX.Caption = "导入车辆登记信息xls";
            this.BarButtonItem_Import_CLXX.Description = "Default";
            this.BarButtonItem_Import_CLXX.Id = 31;
            this.BarButtonItem_Import_CLXX.Name = "BarButtonItem_Import_CLXX";
            this.BarButtonItem_Import_CLXX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ImportCLDJXXClick);
            // 
            // BarLargeButtonItem_Print
            // 
            this.BarLargeButtonItem_Print.Caption = "打印";
            this.BarLargeButtonItem_Print.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Print.Id = 6;
            this.BarLargeButtonItem_Print.LargeImageIndex = 17;
            this.BarLargeButtonItem_Print.Name = "BarLargeButtonItem_Print";
            this.BarLargeButtonItem_Print.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.BarLargeButtonItem_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_PrintClick);
            // 
            // BarLargeButtonItem_Exit
            // 
            this.BarLargeButtonItem_Exit.Caption = "退出";
            this.BarLargeButtonItem_Exit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Exit.Id = 10;
            this.BarLargeButtonItem_Exit.LargeImageIndex = 18;
            this.BarLargeButtonItem_Exit.Name = "BarLargeButtonItem_Exit";
            this.BarLargeButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLargeButtonItem_ExitClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1018, 102);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 452);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1018, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 102);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 350);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Location = new System.Drawing.Point(1018, 102);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 350);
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
            this.blbIN.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.blbIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbIN_ItemClick);
            // 
            // BarLargeButtonItem_Column
            // 
            this.BarLargeButtonItem_Column.Caption = "车船税申报";
            this.BarLargeButtonItem_Column.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.BarLargeButtonItem_Column.Id = 7;
            this.BarLargeButtonItem_Column.LargeImageIndex = 8;
            this.BarLargeButtonItem_Column.Name = "BarLargeButtonItem_Column";
            this.BarLargeButtonItem_Column.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.BarLargeButtonItem_Column.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbColumn_ItemClick);
            // 
            // BarButtonItem_Export_CLDJXXZip
            // 
            this.BarButtonItem_Export_CLDJXXZip.Caption = "车辆登记信息上报压缩包";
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
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "清空";
            this.barButtonItem2.Id = 21;
            this.barButtonItem2.LargeGlyph = global::PeldaLin.IEDP.PTDeclaration.Properties.Resources.清除;
            this.barButtonItem2.Name = "barButtonItem2";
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
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            this.imageList1.Images.SetKeyName(16, "");
            this.imageList1.Images.SetKeyName(17, "");
            this.imageList1.Images.SetKeyName(18, "");
            this.imageList1.Images.SetKeyName(19, "");
            this.imageList1.Images.SetKeyName(20, "");
            this.imageList1.Images.SetKeyName(21, "");
            this.imageList1.Images.SetKeyName(22, "");
            this.imageList1.Images.SetKeyName(23, "");
            this.imageList1.Images.SetKeyName(24, "");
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
            this.ipsMB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ExportCLDJXXEmptyClick);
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
            this.btnQuery.Location = new System.Drawing.Point(703, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(83, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClear
            // 
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClear.Location = new System.Drawing.Point(703, 42);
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
            this.btnAdvance.Location = new System.Drawing.Point(832, 10);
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
            this.splitter2.Size = new System.Drawing.Size(1018, 2);
            this.splitter2.TabIndex = 12;
            this.splitter2.TabStop = false;
            // 
            // panel_SearchItems
            // 
            this.panel_SearchItems.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_SearchItems.Controls.Add(this.comboBox_YZLB);
            this.panel_SearchItems.Controls.Add(this.label_YZLB);
            this.panel_SearchItems.Controls.Add(this.comboBox_RLZL);
            this.panel_SearchItems.Controls.Add(this.label_RLZL);
            this.panel_SearchItems.Controls.Add(this.dateTimePicker_CSDJRQ);
            this.panel_SearchItems.Controls.Add(this.comboBox_JDCZL);
            this.panel_SearchItems.Controls.Add(this.textBox_NSRMC);
            this.panel_SearchItems.Controls.Add(this.label_NSRMC);
            this.panel_SearchItems.Controls.Add(this.label_CSDJRQ);
            this.panel_SearchItems.Controls.Add(this.textBox_CCPH);
            this.panel_SearchItems.Controls.Add(this.label_CCPH);
            this.panel_SearchItems.Controls.Add(this.label_JDCZL);
            this.panel_SearchItems.Controls.Add(this.splitter2);
            this.panel_SearchItems.Controls.Add(this.btnAdvance);
            this.panel_SearchItems.Controls.Add(this.btnClear);
            this.panel_SearchItems.Controls.Add(this.btnQuery);
            this.panel_SearchItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SearchItems.Location = new System.Drawing.Point(0, 42);
            this.panel_SearchItems.Name = "panel_SearchItems";
            this.panel_SearchItems.Size = new System.Drawing.Size(1018, 410);
            this.panel_SearchItems.TabIndex = 0;
            // 
            // comboBox_YZLB
            // 
            this.comboBox_YZLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_YZLB.FormattingEnabled = true;
            this.comboBox_YZLB.Items.AddRange(new object[] {
            "",
            "单位",
            "个人"});
            this.comboBox_YZLB.Location = new System.Drawing.Point(545, 44);
            this.comboBox_YZLB.Name = "comboBox_YZLB";
            this.comboBox_YZLB.Size = new System.Drawing.Size(94, 20);
            this.comboBox_YZLB.TabIndex = 26;
            // 
            // label_YZLB
            // 
            this.label_YZLB.AutoSize = true;
            this.label_YZLB.Location = new System.Drawing.Point(474, 48);
            this.label_YZLB.Name = "label_YZLB";
            this.label_YZLB.Size = new System.Drawing.Size(65, 12);
            this.label_YZLB.TabIndex = 25;
            this.label_YZLB.Text = "业主类别：";
            // 
            // comboBox_RLZL
            // 
            this.comboBox_RLZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RLZL.FormattingEnabled = true;
            this.comboBox_RLZL.Items.AddRange(new object[] {
            "",
            "汽油",
            "柴油",
            "天然气",
            "液化石油气",
            "其他"});
            this.comboBox_RLZL.Location = new System.Drawing.Point(545, 12);
            this.comboBox_RLZL.Name = "comboBox_RLZL";
            this.comboBox_RLZL.Size = new System.Drawing.Size(94, 20);
            this.comboBox_RLZL.TabIndex = 24;
            // 
            // label_RLZL
            // 
            this.label_RLZL.AutoSize = true;
            this.label_RLZL.Location = new System.Drawing.Point(474, 16);
            this.label_RLZL.Name = "label_RLZL";
            this.label_RLZL.Size = new System.Drawing.Size(65, 12);
            this.label_RLZL.TabIndex = 23;
            this.label_RLZL.Text = "燃料种类：";
            // 
            // dateTimePicker_CSDJRQ
            // 
            this.dateTimePicker_CSDJRQ.CustomFormat = " ";
            this.dateTimePicker_CSDJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CSDJRQ.Location = new System.Drawing.Point(324, 43);
            this.dateTimePicker_CSDJRQ.Name = "dateTimePicker_CSDJRQ";
            this.dateTimePicker_CSDJRQ.Size = new System.Drawing.Size(127, 21);
            this.dateTimePicker_CSDJRQ.TabIndex = 22;
            this.dateTimePicker_CSDJRQ.ValueChanged += new System.EventHandler(this.dateTimePicker_CSDJRQ_ValueChanged);
            // 
            // comboBox_JDCZL
            // 
            this.comboBox_JDCZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_JDCZL.FormattingEnabled = true;
            this.comboBox_JDCZL.Items.AddRange(new object[] {
            "",
            "乘用车",
            "客车",
            "货车",
            "挂车",
            "摩托车",
            "其他车辆"});
            this.comboBox_JDCZL.Location = new System.Drawing.Point(104, 13);
            this.comboBox_JDCZL.Name = "comboBox_JDCZL";
            this.comboBox_JDCZL.Size = new System.Drawing.Size(100, 20);
            this.comboBox_JDCZL.TabIndex = 21;
            // 
            // textBox_NSRMC
            // 
            this.textBox_NSRMC.Location = new System.Drawing.Point(104, 44);
            this.textBox_NSRMC.Name = "textBox_NSRMC";
            this.textBox_NSRMC.Size = new System.Drawing.Size(100, 21);
            this.textBox_NSRMC.TabIndex = 20;
            // 
            // label_NSRMC
            // 
            this.label_NSRMC.AutoSize = true;
            this.label_NSRMC.Location = new System.Drawing.Point(22, 49);
            this.label_NSRMC.Name = "label_NSRMC";
            this.label_NSRMC.Size = new System.Drawing.Size(77, 12);
            this.label_NSRMC.TabIndex = 19;
            this.label_NSRMC.Text = "纳税人名称：";
            // 
            // label_CSDJRQ
            // 
            this.label_CSDJRQ.AutoSize = true;
            this.label_CSDJRQ.Location = new System.Drawing.Point(229, 48);
            this.label_CSDJRQ.Name = "label_CSDJRQ";
            this.label_CSDJRQ.Size = new System.Drawing.Size(89, 12);
            this.label_CSDJRQ.TabIndex = 17;
            this.label_CSDJRQ.Text = "初始登记日期：";
            // 
            // textBox_CCPH
            // 
            this.textBox_CCPH.Location = new System.Drawing.Point(324, 12);
            this.textBox_CCPH.Name = "textBox_CCPH";
            this.textBox_CCPH.Size = new System.Drawing.Size(127, 21);
            this.textBox_CCPH.TabIndex = 16;
            // 
            // label_CCPH
            // 
            this.label_CCPH.AutoSize = true;
            this.label_CCPH.Location = new System.Drawing.Point(253, 16);
            this.label_CCPH.Name = "label_CCPH";
            this.label_CCPH.Size = new System.Drawing.Size(65, 12);
            this.label_CCPH.TabIndex = 15;
            this.label_CCPH.Text = "车船牌号：";
            // 
            // label_JDCZL
            // 
            this.label_JDCZL.AutoSize = true;
            this.label_JDCZL.Location = new System.Drawing.Point(22, 16);
            this.label_JDCZL.Name = "label_JDCZL";
            this.label_JDCZL.Size = new System.Drawing.Size(77, 12);
            this.label_JDCZL.TabIndex = 13;
            this.label_JDCZL.Text = "机动车种类：";
            // 
            // label_bxgssbskssny
            // 
            this.label_bxgssbskssny.AutoSize = true;
            this.label_bxgssbskssny.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_bxgssbskssny.ForeColor = System.Drawing.Color.Blue;
            this.label_bxgssbskssny.Location = new System.Drawing.Point(669, 13);
            this.label_bxgssbskssny.Name = "label_bxgssbskssny";
            this.label_bxgssbskssny.Size = new System.Drawing.Size(229, 16);
            this.label_bxgssbskssny.TabIndex = 8;
            this.label_bxgssbskssny.Text = "保险公司申报税款所属年月：";
            // 
            // FormCarShipInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 452);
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
            this.Name = "FormCarShipInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车辆登记信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CCXX_Load);
            this.Activated += new System.EventHandler(this.CCSXX_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCarShipInfo_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCarShipInfo_FormClosing);
            this.panel_for_GridCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrl_CCInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdv_CCInfo)).EndInit();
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The first load shows every row of the month, because the filter is cleared before
        /// binding.
        /// </summary>
        private void CCXX_Load(object sender, EventArgs e)
        {
            UpdateDataSet();
            rowFilter = "";
            // Guards the filter assignment so binding still happens with whatever view the loader
            // produced.
            if (dv_devGrid != null)
            {
                dv_devGrid.RowFilter = rowFilter;
            }
            gridCtrl_CCInfo.DataSource = dv_devGrid;
        }

        /// <summary>
        /// 更改表
        /// </summary>
        void changeTable_ZBZL()
        {
            // Changes the ZBZL column type to double through the data service; any failure is
            // reduced to one message box.
            string sqlCmd = @"alter Table TblCarShipInfo Alter Column ZBZL double;";
            DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
            try
            {
                sqlSvr.QueryData(sqlCmd);
            }
            catch
            {
                MessageBox.Show("设置表属性失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除表属性
        /// </summary>
        void dropTable_Key()
        {
            // Drops the table's primary key constraint; errors are swallowed into the same message
            // box as the other schema helpers.
            string sqlCmd = @"alter table TblCarShipInfo DROP CONSTRAINT PrimaryKey Primary;";
            DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
            try
            {
                sqlSvr.QueryData(sqlCmd);
            }
            catch
            {
                MessageBox.Show("设置表属性失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 更改表
        /// </summary>
        void setTable_Key()
        {
            // Re-creates the primary key on XH; this fails if XH has duplicates or nulls, and that
            // failure shows the generic message.
            string sqlCmd = @"alter table TblCarShipInfo ADD CONSTRAINT PrimaryKey Primary Key(XH);";
            DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
            try
            {
                sqlSvr.QueryData(sqlCmd);
            }
            catch
            {
                MessageBox.Show("设置表属性失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b, and null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断提示字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool SplitChar(string str)
        {
            // Returns true when str contains any of ', ;, * or %, and also for [. For example
            // "abc%" gives true and "abc" gives false. A null argument throws on IndexOf.
            string testStr = "'|;|*|%";
            string[] splitStr = testStr.Split('|');
            foreach (var item in splitStr)
            {
                if (str.IndexOf(item) != -1)
                {
                    return true;
                }
            }
            if (str.IndexOf("[") != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored only after the try block. The catch handles every
            // exception, so that restore is always reached.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                {
                    // Disabled while filtering so repeated clicks cannot re-enter; the finally
                    // block turns it back on.
                    btnQuery.Enabled = false;
                    // Starts with an always-true term, so each condition below can be appended
                    // with " and" whatever the order. With only plate "A1" entered, the result is
                    // (1=1) and CCPH like '%A1%'.
                    rowFilter = "(1=1)";
                    // Index 0 is the blank item, so only a real selection adds a condition. The
                    // LIKE compares against description text, because UpdateDataSet has already
                    // replaced the stored codes with descriptions.
                    if (comboBox_JDCZL.SelectedIndex > 0)
                    {
                        rowFilter = rowFilter + " and JDCZL like '%" + comboBox_JDCZL.SelectedItem.ToString().Trim() + "%'";
                    }
                    if (textBox_CCPH.Text.Trim() != string.Empty)
                    {
                        rowFilter = rowFilter + " and CCPH like '%" + textBox_CCPH.Text.Trim() + "%'";
                    }
                    if (comboBox_RLZL.SelectedIndex > 0)
                    {
                        rowFilter = rowFilter + " and RLZL like '%" + comboBox_RLZL.SelectedItem.ToString().Trim() + "%'";
                    }
                    if (textBox_NSRMC.Text.Trim() != string.Empty)
                    {
                        rowFilter = rowFilter + " and NSRMC like '%" + textBox_NSRMC.Text.Trim() + "%'";
                    }
                    // When reset, the picker's custom format is a single space, so its Text trims
                    // to empty and the date is skipped. After a pick the format is yyyy-MM-dd, and
                    // Substring(0, 10) takes exactly that date.
                    if (dateTimePicker_CSDJRQ.Text.ToString().Trim() != string.Empty)
                    {
                        rowFilter = rowFilter + " and CSDJRQ='" + dateTimePicker_CSDJRQ.Text.ToString().Trim().Substring(0, 10) + "'";
                    }
                    if (comboBox_YZLB.SelectedIndex > 0)
                    {
                        // YZLB holds descriptions such as 单位 or 个人 after loading, which is why the
                        // selected item text is matched rather than a code.
                        rowFilter = rowFilter + " and YZLB like '%" + comboBox_YZLB.SelectedItem.ToString().Trim() + "%'";
                    }
                    // Reloads before applying the filter, so the new expression runs over fresh
                    // rows rather than the previous view.
                    UpdateDataSet();
                    dv_devGrid.RowFilter = rowFilter;
                    gridCtrl_CCInfo.DataSource = dv_devGrid;
                }
            }
            catch (Exception)
            {
                // Shows message 1050101 and resets the stored filter. The view keeps whatever
                // RowFilter it had when the exception occurred.
                MessageDialog.Show(1050101);
                rowFilter = "(1=1) ";
            }
            finally
            {
                btnQuery.Enabled = true;
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Returns every search control to its empty state, reloads, and shows the whole month
        /// unfiltered.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            comboBox_JDCZL.SelectedIndex = 0;
            textBox_CCPH.Clear();
            comboBox_RLZL.SelectedIndex = 0;
            textBox_NSRMC.Clear();
            // A single-space custom format makes the picker show blank, so the next query skips
            // the date condition until the user picks a date again.
            dateTimePicker_CSDJRQ.CustomFormat = " ";
            dateTimePicker_CSDJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            comboBox_YZLB.SelectedIndex = 0;
            UpdateDataSet();
            rowFilter = "";
            dv_devGrid.RowFilter = rowFilter;
            gridCtrl_CCInfo.DataSource = dv_devGrid;
        }

        /// <summary>
        /// Wired to the grid's Load event; the empty body means that event has no effect.
        /// </summary>
        private void gridControl1_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 刷新数据
        /// </summary>
        private void UpdateDataSet()
        {
            string tbName = "TblCarShipInfo";
            // The month value goes through SqlText before it is embedded, so a quote in it cannot
            // end the literal.
            string sqlCmd = string.Format("select * from {0} where  BXGSSBSKSSNY = '{1}'", tbName, SqlText(strbxgssbskssny));
            DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
            // Both names refer to the same singleton instance of the data service.
            DataProviderService sqlCheckSvr = Singleton<DataProviderService>.Instance;
            int count = Convert.ToInt32(sqlCheckSvr.GetScalar(sqlCmd));
            ds_devGrid = sqlSvr.QueryData(sqlCmd);
            // A null result from the data service falls through to the else branch, which builds
            // an empty table with the same columns.
            if (ds_devGrid != null)
            {
                Tag_stCodeDescMap map;
                map = new Tag_stCodeDescMap();
                int value = 0;
                // Rewrites the code columns in place, so the grid, the filters and the exports all
                // work with descriptions. YZLB, JDCZL and RLZL must hold integers, because
                // int.Parse throws on empty or non-numeric text. SFZJLB is translated only when it
                // is non-empty.
                for (int i = 0; i < ds_devGrid.Tables[0].Rows.Count; i++)
                {
                    // The map fields are reset before each lookup, but every lookup overwrites map
                    // with the value returned by CarShipTaxCfg.
                    map.iCode = 0;
                    map.enCodeType = Tag_enCodeType.YZLB;
                    map.strDESCRIPTION = "";
                    value = 0;
                    value = int.Parse(ds_devGrid.Tables[0].Rows[i]["YZLB"].ToString().Trim());
                    map = CarShipTaxCfg.GetMapDetailByCodenType(value, Tag_enCodeType.YZLB);
                    ds_devGrid.Tables[0].Rows[i]["YZLB"] = map.strDESCRIPTION;
                    map.iCode = 0;
                    map.enCodeType = Tag_enCodeType.YZLB;
                    map.strDESCRIPTION = "";
                    value = 0;
                    string str = "";
                    str = ds_devGrid.Tables[0].Rows[i]["SFZJLB"].ToString().Trim();
                    // An empty identity-document type is left as an empty string instead of being
                    // parsed.
                    if ("" != str)
                    {
                        value = int.Parse(ds_devGrid.Tables[0].Rows[i]["SFZJLB"].ToString().Trim());
                        map = CarShipTaxCfg.GetMapDetailByCodenType(value, Tag_enCodeType.SFZJLB);
                        ds_devGrid.Tables[0].Rows[i]["SFZJLB"] = map.strDESCRIPTION;
                    }
                    map.iCode = 0;
                    map.enCodeType = Tag_enCodeType.YZLB;
                    map.strDESCRIPTION = "";
                    value = 0;
                    value = int.Parse(ds_devGrid.Tables[0].Rows[i]["JDCZL"].ToString().Trim());
                    map = CarShipTaxCfg.GetMapDetailByCodenType(value, Tag_enCodeType.JDCZL);
                    ds_devGrid.Tables[0].Rows[i]["JDCZL"] = map.strDESCRIPTION;
                    map.iCode = 0;
                    map.enCodeType = Tag_enCodeType.YZLB;
                    map.strDESCRIPTION = "";
                    value = 0;
                    value = int.Parse(ds_devGrid.Tables[0].Rows[i]["RLZL"].ToString().Trim());
                    map = CarShipTaxCfg.GetMapDetailByCodenType(value, Tag_enCodeType.RLZL);
                    ds_devGrid.Tables[0].Rows[i]["RLZL"] = map.strDESCRIPTION;
                }

                // DefaultView belongs to the new table, so any filter on the previous view is lost
                // until callers set RowFilter again.
                dv_devGrid = ds_devGrid.Tables[0].DefaultView;
            }
            else
            {
                // The always-false condition returns the table's columns with no rows, so the grid
                // keeps its structure.
                sqlCmd = string.Format("select * from {0} where  1=0 ", tbName);
                ds_devGrid = sqlSvr.QueryData(sqlCmd);
                dv_devGrid = ds_devGrid.Tables[0].DefaultView;
            }
        }

        /// <summary>
        /// Wired to the hidden declaration button; the empty body means the click does nothing.
        /// </summary>
        private void blbColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the hidden financial-import button; the empty body means the click does
        /// nothing.
        /// </summary>
        private void blbIN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The dialog receives the shared data set, the grid view and the declaration month. After
        /// the modal dialog closes, the rows are reloaded and the current search filter is
        /// re-applied.
        /// </summary>
        private void BarLargeButtonItem_AddClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAddCarShipInfo frmCCAdd = new FormAddCarShipInfo(ds_devGrid, grdv_CCInfo);
            frmCCAdd.strbxgssbskssny = strbxgssbskssny;
            frmCCAdd.ShowDialog();
            UpdateDataSet();
            dv_devGrid.RowFilter = rowFilter;
            gridCtrl_CCInfo.DataSource = dv_devGrid;
        }

        /// <summary>
        /// Edit from the toolbar follows the same path as a double-click on a row.
        /// </summary>
        private void BarLargeButtonItem_ModifyClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grdv_CCInfo_DoubleClick(sender, e);
        }

        /// <summary>
        /// Removes the selected rows of this month, with each statement built from the escaped
        /// month or XH. When the selection count equals the month's total row count, one delete by
        /// month replaces the per-row deletes. For example, with 5 rows in the month, selecting all
        /// 5 issues one statement, while selecting 2 issues two deletes by XH.
        /// </summary>
        private void BarLargeButtonItem_DeleteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
            string sqlcheck = string.Format("select count(*) from TblCarShipInfo where BXGSSBSKSSNY='{0}'", SqlText(this.strbxgssbskssny));
            int count = Convert.ToInt32(sqlSvr.GetScalar(sqlcheck));
            List<string> listDEL_SQLString = new List<string>();
            string message = "";
            string strCmd = string.Empty;
            // Row handles of the selected rows; only visible rows can be selected, so a filtered
            // view reaches the per-row branch unless it still shows every row of the month.
            int[] r = grdv_CCInfo.GetSelectedRows();
            try
            {
                if (count == r.Length)
                {
                    strCmd = string.Format("delete from TblCarShipInfo where BXGSSBSKSSNY='{0}'", SqlText(this.strbxgssbskssny));
                    listDEL_SQLString.Add(strCmd);
                }
                else
                {
                    foreach (int rowIndex in r)
                    {
                        string id = Convert.ToString(grdv_CCInfo.GetRowCellValue(rowIndex, "XH"));
                        strCmd = string.Format("delete from TblCarShipInfo where XH='{0}'", SqlText(id));
                        listDEL_SQLString.Add(strCmd);
                    }
                }
                // All statements go to the service in one call. A false result shows no message,
                // and the grid is still reloaded.
                bool OK = sqlSvr.ExcuteCommandWithNonData(listDEL_SQLString.ToArray());
                if (OK.Equals(true))
                {
                    message = string.Format("成功删除删除指定记录！");
                    MessageBox.Show(message);
                }
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCInfo.DataSource = dv_devGrid;
                // Clears the selection so a later delete or print does not act on handles from the
                // old data.
                grdv_CCInfo.ClearSelection();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // message is still empty unless the success text was set before the exception, so
                // the log mostly carries only the exception.
                LogService.WriteLog(LogType.Error, message + ex.ToString());
                MessageDialog.Show(1050105);
                this.Cursor = Cursors.Default;
            }
        }

        private void BarLargeButtonItem_ExitClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both the double-click and the Modify button open the edit dialog for the focused row.
        /// </summary>
        private void grdv_CCInfo_DoubleClick(object sender, EventArgs e)
        {
            ChangeCCInfo();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void ChangeCCInfo()
        {
            // Negative handles mean no data row is focused, for example when the grid is empty, so
            // nothing opens.
            int index = grdv_CCInfo.FocusedRowHandle;
            if (index < 0)
                return;
            // The edit dialog receives the view row handle together with the shared data set and
            // the grid view; afterwards the reload re-applies the filter.
            FormAddCarShipInfo frmCCAdd = new FormAddCarShipInfo(index, ds_devGrid, grdv_CCInfo);
            frmCCAdd.strbxgssbskssny = strbxgssbskssny;
            frmCCAdd.ShowDialog();
            UpdateDataSet();
            dv_devGrid.RowFilter = rowFilter;
            gridCtrl_CCInfo.DataSource = dv_devGrid;
        }

        /// <summary>
        /// The indicator column shows a running number: the header cell has a negative handle and
        /// shows 序号, while row handle 0 shows 1 and handle 4 shows 5.
        /// </summary>
        private void grdv_CCInfo_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Info.DisplayText = "序号";
            }
            else
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 弹出保存文件对话框
        /// </summary>
        /// <param name="strTitle">标题</param>
        /// <param name="strFilter">过滤信息</param>
        /// <param name="strFileName">默认的文件名</param>
        /// <returns></returns>
        private string GetSavePath(string strTitle, string strFilter, string strFileName)
        {
            // Returns an empty string when the dialog is cancelled, and callers check for that.
            // The chosen full file name is stored as the export path and becomes InitialDirectory
            // next time.
            string filename = "";
            SaveFileDialog sfdopen = new SaveFileDialog();
            sfdopen.Title = "导出到" + strTitle;
            sfdopen.InitialDirectory = GetDataExportPath();
            sfdopen.FileName = strFileName;
            sfdopen.Filter = strFilter;
            sfdopen.RestoreDirectory = true;
            if (sfdopen.ShowDialog() == DialogResult.OK)
            {
                SaveDataExportPath(sfdopen.FileName);
                filename = sfdopen.FileName;
            }
            return filename;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            // Asks through message 1050601 and opens the file with the shell "Open" verb only on
            // Yes; a launch failure shows 1050602 instead of throwing.
            if (MessageDialog.Show(1050601) == DialogResult.Yes)
            {
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = fileName;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    MessageDialog.Show(1050602);
                }
            }
        }

        /// <summary>
        /// 获取数据导入路径
        /// </summary>
        /// <returns></returns>
        private string GetDataImportPath()
        {
            // Reads the import path from the configuration section named DataExportSection, or
            // returns an empty string when that section does not exist.
            ApplicationCfg cfg = Singleton<ApplicationCfg>.Instance;
            DataExportSection dataSection = cfg.GetCustomSection<DataExportSection>("DataExportSection");
            if (dataSection != null)
            {
                return dataSection.ImportPath;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 保存数据导入路径
        /// </summary>
        private void SaveDataImportPath(string importPath)
        {
            // Writes a new section object that holds only the import path, updating the section
            // when it exists and adding it otherwise.
            DataExportSection dataSection = new DataExportSection();
            ApplicationCfg cfg = Singleton<ApplicationCfg>.Instance;
            dataSection.ImportPath = importPath;
            if (cfg.GetCustomSection<DataExportSection>("DataExportSection") != null)
            {
                cfg.SetSection<DataExportSection>("DataExportSection", dataSection);
            }
            else
            {
                cfg.AddSection<DataExportSection>("DataExportSection", dataSection);
            }
        }

        /// <summary>
        /// 获取数据导出路径
        /// </summary>
        /// <returns></returns>
        private string GetDataExportPath()
        {
            // Reads the export path from the same section; GetSavePath passes the result on as the
            // dialog's initial directory.
            ApplicationCfg cfg = Singleton<ApplicationCfg>.Instance;
            DataExportSection dataSection = cfg.GetCustomSection<DataExportSection>("DataExportSection");
            if (dataSection != null)
            {
                return dataSection.ExportPath;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 保存数据导出路径
        /// </summary>
        private void SaveDataExportPath(string exportPath)
        {
            // Mirrors SaveDataImportPath for the export path, with the same update-or-add choice.
            DataExportSection dataSection = new DataExportSection();
            ApplicationCfg cfg = Singleton<ApplicationCfg>.Instance;
            dataSection.ExportPath = exportPath;
            if (cfg.GetCustomSection<DataExportSection>("DataExportSection") != null)
            {
                cfg.SetSection<DataExportSection>("DataExportSection", dataSection);
            }
            else
            {
                cfg.AddSection<DataExportSection>("DataExportSection", dataSection);
            }
        }

        /// <summary>
        /// The default name joins the month as yyyyMM with the .xls extension, so strbxgssbskssny
        /// must convert to a DateTime or this throws. The export runs only when a save path was
        /// chosen and the template exists.
        /// </summary>
        private void BarButtonItem_ExportCLDJXXClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string defaultFileName = "车船登记信息" + Convert.ToDateTime(strbxgssbskssny).ToString("yyyyMM") + ".xls";
            string filename = this.GetSavePath("Microsoft Excel Document", "Microsoft Excel|*.xls", defaultFileName);
            if (filename != "")
            {
                string parentPath = Application.StartupPath;
                //先判断使用的模板是不是在这里，如果不是就说明这个路径不对
                string templatePath = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税模板.xls");
                if (!File.Exists(templatePath))
                {
                    MessageDialog.Show(1050604, new object[] { templatePath });
                    return;
                }
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在导出车船税信息，请稍等...");
                string exportErrorInfo = this.ExpCCInfoDataToExcel(templatePath, filename, false);
                // The progress window is closed before the result is checked. Activate brings this
                // form back to the front for the message or the open prompt.
                UpdateProgress.End();
                this.Activate();
                if (exportErrorInfo.Length != 0)
                {
                    MessageDialog.Show(1050603, new object[] { exportErrorInfo });
                    return;
                }
                this.OpenFile(filename);
            }
        }

        /// <summary>
        /// Opens the 车船税信息模板 workbook, which is a different template from the one used by the data
        /// export, and shows a busy cursor while it loads.
        /// </summary>
        private void ipsDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string parentPath = Application.StartupPath;
            string templatePath = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税信息模板.xls");
            if (!File.Exists(templatePath))
            {
                MessageDialog.Show(1050604, new object[] { templatePath });
                return;
            }
            this.Cursor = Cursors.AppStarting;
            ExportData.LoadExcelTemplate(templatePath);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 开始导出Excel文件
        /// </summary>
        /// <param name="strTemplateName">Excel文件模板名称</param>
        /// <param name="strSavetoFileName">现在另存为的文件名称</param>
        /// <returns></returns>
        public string ExpCCInfoDataToExcel(string strTemplateName, string strSavetoFileName, bool IsExportEmptyFile)
        {
            // Data starts on sheet row 2, so grid row i is written to row i + 2 under the
            // template's header row.
            int FstRow = 2;
            object Nothing = System.Reflection.Missing.Value;
            Excel.Application excelAppObj = null;
            Excel.Workbooks workbooksObj = null;
            Excel._Workbook workbookObj = null;
            Excel.Sheets sheetsObj = null;
            Excel._Worksheet worksheetObj = null;
            try
            {
                excelAppObj = new Excel.Application();
                workbooksObj = excelAppObj.Workbooks;
                workbookObj = workbooksObj._Open(strTemplateName, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, false, Nothing, Nothing, Nothing);
                // In empty mode no cells are written, and the saved file is a plain copy of the
                // template.
                if (!IsExportEmptyFile)
                {
                    sheetsObj = workbookObj.Worksheets;
                    //写数据
                    Application.DoEvents();
                    // The template must contain a sheet with this exact name; otherwise the lookup
                    // throws and the caller receives an error string.
                    worksheetObj = (Excel._Worksheet)sheetsObj["车辆登记信息"];
                    int rowsCount = 0;
                    // RowCount counts the rows the view shows, so the export follows the current
                    // search filter, and GetDataRow(i) takes i as a row handle.
                    rowsCount = grdv_CCInfo.RowCount;
                    DataRow dr = null;
                    for (int i = 0; i < rowsCount; i++)
                    {
                        string strJDCZL = string.Empty;
                        string strRLZL = string.Empty;
                        string strYZLB = string.Empty;
                        string strSFZJLB = string.Empty;
                        dr = grdv_CCInfo.GetDataRow(i);
                        // Turns descriptions back into codes, but only for the listed values; any
                        // other text leaves the cell empty instead of failing.
                        if (dr["JDCZL"].ToString().Trim() == "乘用车" || dr["JDCZL"].ToString().Trim() == "客车" || dr["JDCZL"].ToString().Trim() == "货车" || dr["JDCZL"].ToString().Trim() == "挂车" || dr["JDCZL"].ToString().Trim() == "摩托车" || dr["JDCZL"].ToString().Trim() == "其他车辆")
                        {
                            int code = CarShipTaxCfg.GetMapDetailByDescnType(dr["JDCZL"].ToString().Trim(), Tag_enCodeType.JDCZL).iCode;
                            strJDCZL = code.ToString();
                        }

                        // This list accepts more fuel descriptions than the search combo box
                        // offers, so any of them is exported as its code.
                        if (dr["RLZL"].ToString().Trim() == "汽油" || dr["RLZL"].ToString().Trim() == "柴油" || dr["RLZL"].ToString().Trim() == "电" || dr["RLZL"].ToString().Trim() == "混合油" || dr["RLZL"].ToString().Trim() == "天然气" || dr["RLZL"].ToString().Trim() == "液化石油气" || dr["RLZL"].ToString().Trim() == "甲醇" || dr["RLZL"].ToString().Trim() == "乙醇" || dr["RLZL"].ToString().Trim() == "太阳能" || dr["RLZL"].ToString().Trim() == "混合动力" || dr["RLZL"].ToString().Trim() == "无" || dr["RLZL"].ToString().Trim() == "其他")
                        {
                            int code = CarShipTaxCfg.GetMapDetailByDescnType(dr["RLZL"].ToString().Trim(), Tag_enCodeType.RLZL).iCode;
                            strRLZL = code.ToString();
                        }

                        if (dr["YZLB"].ToString().Trim() == "单位" || dr["YZLB"].ToString().Trim() == "个人")
                        {
                            int code = CarShipTaxCfg.GetMapDetailByDescnType(dr["YZLB"].ToString().Trim(), Tag_enCodeType.YZLB).iCode;
                            strYZLB = code.ToString();
                        }

                        if (dr["SFZJLB"].ToString().Trim() == "居民身份证" || dr["SFZJLB"].ToString().Trim() == "中国护照" || dr["SFZJLB"].ToString().Trim() == "军官证" || dr["SFZJLB"].ToString().Trim() == "士兵证" || dr["SFZJLB"].ToString().Trim() == "港澳居民来往内地通行证")
                        {
                            int code = CarShipTaxCfg.GetMapDetailByDescnType(dr["SFZJLB"].ToString().Trim(), Tag_enCodeType.SFZJLB).iCode;
                            strSFZJLB = code.ToString();
                        }
                        decimal zbzl = 0;
                        // A non-decimal weight shows a message for that row and is exported as
                        // 0.00; a valid 1.5 is written as 1.50.
                        if (!decimal.TryParse(dr["ZBZL"].ToString(),out zbzl))
                        {
                            string message = string.Format("数据库中的整备质量{0}数据类型错误", dr["ZBZL"]);
                            MessageBox.Show(message);
                        }
                        worksheetObj.Cells[i + FstRow, "A:A"] = dr["CCPH"];
                        worksheetObj.Cells[i + FstRow, "B:B"] = dr["NSRMC"];
                        worksheetObj.Cells[i + FstRow, "C:C"] = dr["YZSBM"];
                        worksheetObj.Cells[i + FstRow, "D:D"] = strYZLB;
                        worksheetObj.Cells[i + FstRow, "E:E"] = strSFZJLB;
                        worksheetObj.Cells[i + FstRow, "F:F"] = dr["CLSBDM"];
                        worksheetObj.Cells[i + FstRow, "G:G"] = zbzl.ToString("f"+2);
                        // CSDJRQ must convert to a DateTime; one bad value throws and aborts the
                        // whole export with an error string.
                        worksheetObj.Cells[i + FstRow, "H:H"] = Convert.ToDateTime(dr["CSDJRQ"].ToString()).ToString("yyyy-MM-dd");
                        worksheetObj.Cells[i + FstRow, "I:I"] = dr["ZWS"];
                        worksheetObj.Cells[i + FstRow, "J:J"] = dr["PQL"];
                        worksheetObj.Cells[i + FstRow, "K:K"] = dr["FDJHM"];
                        worksheetObj.Cells[i + FstRow, "L:L"] = dr["CPXH"];
                        worksheetObj.Cells[i + FstRow, "M:M"] = strJDCZL;
                        worksheetObj.Cells[i + FstRow, "N:N"] = strRLZL;
                        worksheetObj.Cells[i + FstRow, "O:O"] = dr["BZ"];
                    }
                }

                // SaveCopyAs writes the result to the target path and leaves the template file
                // unchanged.
                workbookObj.SaveCopyAs(strSavetoFileName);
            }
            catch (Exception ex)
            {
                // Errors come back as text instead of an exception; an empty string means success,
                // which all three callers test through Length.
                return "文件导出失败！" + Environment.NewLine + ex.Message;
            }
            finally
            {
                // The workbook is closed without saving and every COM wrapper is released before
                // Quit. The final GC.Collect lets the Excel process end.
                if (workbookObj != null)
                    workbookObj.Close(false, Nothing, Nothing);
                if (workbooksObj != null)
                    workbooksObj.Close();

                if (worksheetObj != null && Marshal.IsComObject(worksheetObj)) Marshal.ReleaseComObject(worksheetObj);
                if (sheetsObj != null && Marshal.IsComObject(sheetsObj)) Marshal.ReleaseComObject(sheetsObj);
                if (workbookObj != null && Marshal.IsComObject(workbookObj)) Marshal.ReleaseComObject(workbookObj);
                if (workbooksObj != null && Marshal.IsComObject(workbooksObj)) Marshal.ReleaseComObject(workbooksObj);

                worksheetObj = null;
                sheetsObj = null;
                workbookObj = null;
                workbooksObj = null;
                if (excelAppObj != null)
                    excelAppObj.Quit();
                if (excelAppObj != null && Marshal.IsComObject(excelAppObj)) Marshal.ReleaseComObject(excelAppObj);
                excelAppObj = null;
                GC.Collect();
            }
            return "";
        }

        /// <summary>
        /// Exports the rows to filetozip.xls in the working folder, then packs that file into a
        /// password-protected destzip.zip in the same folder. Both files are overwritten on each
        /// run.
        /// </summary>
        private void BarButtonItem_ExportCLDJXXZipClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string parentPath = Application.StartupPath;
            string templatePath = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税信息模板.xls");
            string filetozipPath = Path.Combine(SysInfo.GetCurrentDir, "filetozip.xls");
            try
            {
                string exportErrorInfo = ExpCCInfoDataToExcel(templatePath, filetozipPath, false);
                // Turns the returned error text into an exception so that it reaches the catch
                // block below.
                if (exportErrorInfo.Length != 0) throw new IOException(exportErrorInfo);
                var zipName = Path.Combine(SysInfo.GetCurrentDir, "destzip.zip");
                using (ZipOutputStream s = new ZipOutputStream(File.Open(zipName, FileMode.Create)))
                {
                    byte[] buffer = new byte[4096];
                    s.Password = "ZIP_PASSWORD_PLACEHOLDER";
                    ZipEntry entry = new ZipEntry(Path.GetFileName(filetozipPath));
                    s.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(filetozipPath))
                    {
                        // Streams the workbook into the zip entry through the 4096-byte buffer;
                        // disposing the outer stream finishes the archive.
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, s, buffer);
                    }
                }
                MessageBox.Show("导出数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes a copy of the data template with no rows; a cancelled save dialog or a missing
        /// template stops before Excel starts.
        /// </summary>
        private void BarButtonItem_ExportCLDJXXEmptyClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string defaultFileName = "车辆登记信息模板.xls";
            string filename = this.GetSavePath("Microsoft Excel Document", "Microsoft Office Excel|*.xls", defaultFileName);
            if (filename == string.Empty)
            {
                return;
            }
            //先判断使用的模板是不是在这里，如果不是就说明这个路径不对
            string parentPath = Application.StartupPath;
            string templatePath = Path.Combine(SysInfo.GetCurrentDir, "Excel", "车船税模板.xls");
            if (!File.Exists(templatePath))
            {
                MessageBox.Show(string.Format("不能找到该文件：{0}", templatePath), "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("车船登记信息模板，请稍等...");
            string exportErrorInfo = this.ExpCCInfoDataToExcel(templatePath, filename, true);
            UpdateProgress.End();
            this.Activate();
            if (exportErrorInfo.Length != 0)
            {
                MessageDialog.Show(1050605, new object[] { exportErrorInfo });
                return;
            }
            this.OpenFile(filename);
        }

        /// <summary>
        /// Wired to the form's Activated event; the empty body means activation changes nothing.
        /// </summary>
        private void CCSXX_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the first selected row only, using its XH and a flag set when WJRYBZ is "Y".
        /// After the modal view closes, the grid is reloaded and the saved binding position is
        /// restored.
        /// </summary>
        private void BarLargeButtonItem_PrintClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] r = grdv_CCInfo.GetSelectedRows();
            // The position is captured before the reload because UpdateDataSet replaces the view.
            iPosition = BindingContext[dv_devGrid, ""].Position;
            if (r.Length > 0)
            {
                _ID = Convert.ToInt32(grdv_CCInfo.GetRowCellValue(r[0], "XH"));
                bool wjrybz = false;
                if (grdv_CCInfo.GetRowCellValue(r[0], "WJRYBZ").ToString() == "Y")
                {
                    wjrybz = true;
                }
                frmNSRPrintView nsrPrint = new frmNSRPrintView(_ID, wjrybz);
                nsrPrint.ShowDialog();
                UpdateDataSet();
                dv_devGrid.RowFilter = rowFilter;
                gridCtrl_CCInfo.DataSource = dv_devGrid;

                BindingContext[dv_devGrid, ""].Position = iPosition;
                iPosition = 0;
            }
        }

        /// <summary>
        /// The import dialog receives the month so imported rows belong to it; the grid is reloaded
        /// with the current filter afterwards.
        /// </summary>
        private void BarButtonItem_ImportCLDJXXClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarShipInfoImportDataDlg importCarShipInfoDlg = new CarShipInfoImportDataDlg();
            importCarShipInfoDlg.strbxgssbskssny = strbxgssbskssny;
            importCarShipInfoDlg.ShowDialog();
            UpdateDataSet();
            dv_devGrid.RowFilter = rowFilter;
            gridCtrl_CCInfo.DataSource = dv_devGrid;
        }

        /// <summary>
        /// Delegates the base-information export for this month to CCSExportToTxt.ExportToZIP.
        /// </summary>
        private void ispCCJC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCSExportToTxt pct = new CCSExportToTxt();
            pct.strbxgssbskssny = strbxgssbskssny;
            pct.ExportToZIP();
        }

        /// <summary>
        /// Wired to FormClosed; the empty body does no cleanup.
        /// </summary>
        private void FormCarShipInfo_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Wired to FormClosing; the empty body never cancels closing.
        /// </summary>
        private void FormCarShipInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Once a date is picked, the visible yyyy-MM-dd format makes the picker's Text non-empty,
        /// so btnQuery_Click adds the date condition; btnClear_Click sets it back to blank.
        /// </summary>
        private void dateTimePicker_CSDJRQ_ValueChanged(object sender, EventArgs e)
        {
            dateTimePicker_CSDJRQ.CustomFormat = "yyyy-MM-dd";
            dateTimePicker_CSDJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        }

        /// <summary>
        /// After confirmation, deletes every row of this declaration month. On success it reloads
        /// and rebinds without re-applying rowFilter, so the new view is unfiltered.
        /// </summary>
        private void barLargeButtonItem_Clear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show("确定清除该申报月所导入的全部车船登记信息吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                string cmdStr = "delete from TblCarShipInfo where BXGSSBSKSSNY='" + SqlText(strbxgssbskssny) + "'";
                DataProviderService sqlSvr = Singleton<DataProviderService>.Instance;
                bool OK = sqlSvr.ExcuteCommandWithNonData(cmdStr);
                if (OK.Equals(true))
                {
                    MessageBox.Show("清除数据成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    UpdateDataSet();
                    gridCtrl_CCInfo.DataSource = dv_devGrid;
                }
                else
                {
                    MessageBox.Show("清除数据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
