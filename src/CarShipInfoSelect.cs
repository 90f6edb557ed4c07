/*
 * Lets the user pick one vehicle record from the TblCarShipInfo rows whose BXGSSBSKSSNY equals the
 * value passed to the constructor, then opens the detail-entry dialog for it. On Load,
 * UpdateDataSet fetches those rows and replaces the coded YZLB, SFZJLB, JDCZL and RLZL columns
 * with their descriptions. initJDCZL then fills the vehicle-type drop-down, and the grid is bound
 * to the resulting view. A search re-fetches the data and narrows it with an in-memory row filter
 * built from the text boxes. Choosing a row re-reads it from the database by xh, so the dialog
 * gets stored codes rather than descriptions, and the dialog's result becomes this form's result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using PubDBClass;
namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 选择车辆信息
    /// </summary>
    public class CarShipInfoSelect : System.Windows.Forms.Form
    {
        #region 声明
        /// <summary>
        /// Only getCarInfo fills this; the grid works from ds_devGrid instead.
        /// </summary>
        private System.Data.DataSet dsCLDJXX;
        /// <summary>
        /// Result of the latest UpdateDataSet, with its code columns holding description text after
        /// translation; initJDCZL also reads it.
        /// </summary>
        private System.Data.DataSet ds_devGrid;
        /// <summary>
        /// View bound to the grid; UpdateDataSet replaces it on every call and btnSearch_Click sets
        /// its RowFilter.
        /// </summary>
        private System.Data.DataView dvCLDJXX;
        /// <summary>
        /// Row read fresh from the database by getCCDJXX and handed to the detail dialog.
        /// </summary>
        private System.Data.DataRow drCLDJXX;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearch;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel label1;
        private System.Windows.Forms.TextBox txtCarID;
        private System.Windows.Forms.TextBox textFDJHM;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel1;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Exit;
        private DevExpress.XtraGrid.GridControl gridCtrl_CCInfo;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private TextBox textYZSBH;
        private NumberFormatLabel numberFormatLabel3;
        private TextBox textNSRMC;
        private NumberFormatLabel numberFormatLabel2;
        private NumberFormatLabel numberFormatLabel4;
        private NumberFormatLabel numberFormatLabel5;
        private TextBox textCCPH;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_YZLB;
        private DevExpress.XtraEditors.ComboBoxEdit textJDCZL;
        private DevExpress.XtraEditors.ComboBoxEdit textYZLX;
        private PeldaLin.IEDP.BaseClasses.NumberFormatLabel numberFormatLabel6;
        /// <summary>
        /// Set once by the constructor. UpdateDataSet, initJDCZL and LoadData use it as the
        /// BXGSSBSKSSNY filter, btn_Add_Click passes it to getCCDJXX, and it is copied onto the
        /// detail dialog.
        /// </summary>
        private string _strbxgssbskssny;
        #endregion
        #region 构造函数
        public CarShipInfoSelect(string strbxgssbskssny)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            _strbxgssbskssny = strbxgssbskssny;
        }

        #endregion 
        #region 获取数据
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubling each single quote keeps a value inside a quoted literal, both in the SQL
            // strings and in the DataView filter expressions: a'b becomes a''b. A null stays null,
            // which String.Format renders as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取车船信息
        /// </summary>
        private void getCarInfo(string str)
        {
            
            // Same query as UpdateDataSet but for the caller's value and without code translation;
            // the result goes into dsCLDJXX and replaces dvCLDJXX.
            string strSql = String.Format("select * from {0} where BXGSSBSKSSNY = '{1}'", "TblCarShipInfo", EscapeQuote(str));
            PeldaLin.IEDP.DataProveder.Service.DataProviderService dataProvider = 
                Singleton<PeldaLin.IEDP.DataProveder.Service.DataProviderService>.Instance;
            this.dsCLDJXX = dataProvider.QueryData(strSql);
            this.dvCLDJXX = dsCLDJXX.Tables[0].DefaultView;  
        }

        /// <summary>
        /// 获取车辆记录信息
        /// </summary>
        private void UpdateDataSet()
        {
            // Every call re-queries, so earlier translations and filters are discarded and the
            // view is rebuilt from fresh data.
            string strsql = String.Format("select * from {0} where BXGSSBSKSSNY = '{1}'", "TblCarShipInfo", EscapeQuote(_strbxgssbskssny));
            PeldaLin.IEDP.DataProveder.Service.DataProviderService dataProvider =
             Singleton<PeldaLin.IEDP.DataProveder.Service.DataProviderService>.Instance;
            this.ds_devGrid = dataProvider.QueryData(strsql);
            Tag_stCodeDescMap stMap = new Tag_stCodeDescMap();
            stMap.iCode = 0;
            stMap.enCodeType = Tag_enCodeType.YZLB;
            stMap.strDESCRIPTION = "";
            int iCodeValue = 0;
            // Codes are translated in place, row by row; nothing in this form writes ds_devGrid
            // back to the database.
            for (int i = 0; i < ds_devGrid.Tables[0].Rows.Count; i++)
            {
                // These resets are overwritten by the lookup's return value a few lines later; the
                // same pattern repeats before each column.
                stMap.iCode = 0;
                stMap.enCodeType = Tag_enCodeType.YZLB;
                stMap.strDESCRIPTION = "";
                iCodeValue = 0;
                // YZLB, JDCZL and RLZL must hold integer text, because int.Parse throws on a blank
                // or non-numeric value and the load stops. For example, " 2 " is trimmed to 2 and
                // replaced by the description CarShipTaxCfg returns for code 2 of type YZLB.
                iCodeValue = int.Parse((ds_devGrid.Tables[0].Rows[i]["YZLB"]).ToString().Trim());
                stMap = CarShipTaxCfg.GetMapDetailByCodenType(iCodeValue, Tag_enCodeType.YZLB);
                (ds_devGrid.Tables[0].Rows[i])["YZLB"] = stMap.strDESCRIPTION;

                stMap.iCode = 0;
                stMap.enCodeType = Tag_enCodeType.YZLB;
                stMap.strDESCRIPTION = "";
                iCodeValue = 0;
                string strSFZJLB = "";
                strSFZJLB = (ds_devGrid.Tables[0].Rows[i]["SFZJLB"]).ToString().Trim();
                // SFZJLB alone may be blank; a blank value is left unchanged instead of being
                // parsed.
                if (strSFZJLB != "")
                {
                    iCodeValue = int.Parse((ds_devGrid.Tables[0].Rows[i]["SFZJLB"]).ToString().Trim());
                    stMap = CarShipTaxCfg.GetMapDetailByCodenType(iCodeValue, Tag_enCodeType.SFZJLB);
                    (ds_devGrid.Tables[0].Rows[i])["SFZJLB"] = stMap.strDESCRIPTION;
                }

                stMap.iCode = 0;
                stMap.enCodeType = Tag_enCodeType.YZLB;
                stMap.strDESCRIPTION = "";
                iCodeValue = 0;
                iCodeValue = int.Parse((ds_devGrid.Tables[0].Rows[i]["JDCZL"]).ToString().Trim());
                stMap = CarShipTaxCfg.GetMapDetailByCodenType(iCodeValue, Tag_enCodeType.JDCZL);
                (ds_devGrid.Tables[0].Rows[i])["JDCZL"] = stMap.strDESCRIPTION;

                stMap.iCode = 0;
                stMap.enCodeType = Tag_enCodeType.YZLB;
                stMap.strDESCRIPTION = "";
                iCodeValue = 0;
                iCodeValue = int.Parse((ds_devGrid.Tables[0].Rows[i]["RLZL"]).ToString().Trim());
                stMap = CarShipTaxCfg.GetMapDetailByCodenType(iCodeValue, Tag_enCodeType.RLZL);
                (ds_devGrid.Tables[0].Rows[i])["RLZL"] = stMap.strDESCRIPTION;
            }
            // Because this is the table's DefaultView, a RowFilter set on dvCLDJXX applies
            // directly to ds_devGrid's table.
            dvCLDJXX = ds_devGrid.Tables[0].DefaultView;
        }
        #endregion
        #region Load事件
        /// <summary>
        /// Load事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CarShipInfoSelect_Load(object sender, System.EventArgs e)
        {
            // Order matters here. initJDCZL reads ds_devGrid, which UpdateDataSet must fill first,
            // and the grid binds to the view UpdateDataSet has just created.
            UpdateDataSet();
            initJDCZL();
            gridCtrl_CCInfo.DataSource = dvCLDJXX;
        }
        #endregion
        #region 获取车船登记信息
        /// <summary>
        /// 得到车船登记信息
        /// </summary>
        private void getCCDJXX(int _ccbh, string str)
        {
            // Matches on both BXGSSBSKSSNY and the integer xh. Rows[0] expects a match and throws
            // if the row no longer exists.
            string strSql = String.Format("select * from {0} where BXGSSBSKSSNY = '{1}' and xh=" + _ccbh, "TblCarShipInfo", EscapeQuote(str));
            PeldaLin.IEDP.DataProveder.Service.DataProviderService dataProvider =
                Singleton<PeldaLin.IEDP.DataProveder.Service.DataProviderService>.Instance;
            System.Data.DataSet dataSet = dataProvider.QueryData(strSql);
            this.drCLDJXX = dataSet.Tables[0].Rows[0];
        }
        #endregion
        #region 添加明细响应
        /// <summary>
        /// 添加明细响应方法
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_Add_Click(object sender, System.EventArgs e)
        {
            // Runs on Click and on grid DoubleClick, for the focused data row.
            if (grdv_CCInfo.GetDataRow(grdv_CCInfo.FocusedRowHandle) == null) return;
            // Only xh is taken from the grid's translated row; the full row is re-read below so
            // the dialog sees database codes rather than descriptions.
            int ccbh = Convert.ToInt32(grdv_CCInfo.GetDataRow(grdv_CCInfo.FocusedRowHandle)["xh"]);//得到车船序号
            getCCDJXX(ccbh, _strbxgssbskssny);
            FormAddCCSBMXInfo framAddCCSBMXInfo = new FormAddCCSBMXInfo(drCLDJXX);
            framAddCCSBMXInfo.strbxgssbskssny = _strbxgssbskssny;
            DialogResult dResult = framAddCCSBMXInfo.ShowDialog();
            // When this form is shown modally, assigning any result other than None closes it, so
            // the dialog's outcome also ends this selection.
            this.DialogResult = dResult;


           
        }
        #endregion
        private void initJDCZL()
        {
            // DISTINCT returns one row per code, so each vehicle type appears once in the
            // drop-down. The items are descriptions, which match the translated JDCZL column that
            // the search compares with =.
            string strSql = String.Format("select DISTINCT jdczl from {0} where  BXGSSBSKSSNY = '{1}'", "TblCarShipInfo", EscapeQuote(_strbxgssbskssny));
            PeldaLin.IEDP.DataProveder.Service.DataProviderService dataProvider = Singleton<PeldaLin.IEDP.DataProveder.Service.DataProviderService>.Instance;
            System.Data.DataSet query = dataProvider.QueryData(strSql);
            Tag_stCodeDescMap stMap = new Tag_stCodeDescMap();
            stMap.iCode = 0;
            stMap.enCodeType = Tag_enCodeType.YZLB;
            stMap.strDESCRIPTION = "";
            int iCodeValue = 0;
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items = textJDCZL.Properties.Items;
            // BeginUpdate/EndUpdate batch the additions, and the finally block ends the batch even
            // if a parse or lookup throws. Existing items are not cleared first; Load is the only
            // caller shown.
            Items.BeginUpdate();
            try
            {
                for (int i = 0; i < query.Tables[0].Rows.Count; i++)
                {
                    iCodeValue = int.Parse((query.Tables[0].Rows[i]["JDCZL"]).ToString().Trim());
                    stMap = CarShipTaxCfg.GetMapDetailByCodenType(iCodeValue, Tag_enCodeType.JDCZL);
                    // Indexes ds_devGrid with the same i, so the grid table needs at least as many
                    // rows as there are distinct codes; that holds when both queries see the same
                    // data.
                    DataRow dr2 = ds_devGrid.Tables[0].Rows[i];
                    string Items1 = stMap.strDESCRIPTION;
                    Items.Add(Items1);
                    stMap.iCode = 0;
                    stMap.enCodeType = Tag_enCodeType.YZLB;
                    stMap.strDESCRIPTION = "";
                    iCodeValue = 0;
                }
            }
            finally
            {
                Items.EndUpdate();
            }
        }
        #region 退出事件响应方法
        /// <summary>
        /// 退出事件响应方法
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 搜索事件
        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            string condition;
            try
            {
                // (1=1) is always true, so every optional clause can start with " and ". With car
                // number 12 and engine text AB, the filter reads (1=1) and xh = '12' and fdjhm
                // like '%AB%'.
                condition = "(1=1)";
                // Each check tests the untrimmed text, so input of only spaces still adds a
                // clause; for a like clause that becomes '%%', which matches every non-null value.
                if (!String.IsNullOrEmpty(this.txtCarID.Text))
                {
                    condition += " and xh = '" + EscapeQuote(this.txtCarID.Text.ToString().Trim()) + "'";
                }
                if (!String.IsNullOrEmpty(this.textFDJHM.Text))
                {
                    condition += " and fdjhm like '%" + EscapeQuote(this.textFDJHM.Text.Trim()) + "%'";
                }

                if (!String.IsNullOrEmpty(this.textNSRMC.Text))
                {
                    condition += " and nsrmc like '%" + EscapeQuote(this.textNSRMC.Text.ToString().Trim()) + "%'";
                }
                if (!String.IsNullOrEmpty(this.textYZSBH.Text))
                {
                    condition += " and yzsbm like '%" + EscapeQuote(this.textYZSBH.Text.Trim()) + "%'";
                }

                if (!String.IsNullOrEmpty(this.textJDCZL.Text))
                {
                    // An exact match on the description chosen from the drop-down, because
                    // UpdateDataSet has replaced the stored codes with descriptions.
                    condition += " and jdczl='" + EscapeQuote(this.textJDCZL.Text.ToString().Trim()) + "'";
                }

                if (!String.IsNullOrEmpty(this.textYZLX.Text))
                {
                    // YZLB also holds description text after translation, so the drop-down's fixed
                    // choices are matched with like.
                    condition += " and YZLB like '%" + EscapeQuote(this.textYZLX.Text.ToString().Trim()) + "%'";
                }

                if (!String.IsNullOrEmpty(this.textCCPH.Text))
                {
                    condition += " and ccph like '%" + EscapeQuote(this.textCCPH.Text.ToString().Trim()) + "%'";
                }
               
                // Re-querying first means each search filters the full set again instead of
                // narrowing the previous result.
                UpdateDataSet();
                // RowFilter uses DataView expression syntax and is evaluated in memory; it is not
                // SQL sent to the database.
                dvCLDJXX.RowFilter = condition;
                gridCtrl_CCInfo.DataSource = dvCLDJXX;

            }
            catch (Exception)
            {
                // Any failure, such as a filter the DataView cannot evaluate, is swallowed. The
                // grid keeps whatever source it had before, and this assignment has no effect
                // outside the handler.
                condition = "(1=1) ";
               
            }

        }


        
        #endregion
        #region 获取默认数据
        /// <summary>
        /// 获取默认数据
        /// </summary>
        private void LoadData(string condition)
        {
            // Unlike the search, the caller's condition here is SQL, inserted as given after "and
            // ". An empty or null condition selects every row for the stored value.
            string strWhere = string.Empty;
            // The progress display opens before the query and closes after the grid is bound.
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("正在查询，请稍后");
            if (!string.IsNullOrEmpty(condition))
            {
                strWhere = "and " + condition;
            }
            string strSql = String.Format("select * from {0} where BXGSSBSKSSNY = '{1}'" + strWhere, "TblCarShipInfo", EscapeQuote(_strbxgssbskssny));
            PeldaLin.IEDP.DataProveder.Service.DataProviderService dataProvider =
            Singleton<PeldaLin.IEDP.DataProveder.Service.DataProviderService>.Instance;
            DataSet ds = dataProvider.QueryData(strSql);
            // Binds the raw table rather than dvCLDJXX, so codes appear untranslated until a
            // search rebinds the grid.
            gridCtrl_CCInfo.DataSource = ds.Tables[0];
            UpdateProgress.End();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call; base.Dispose then releases
            // the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textYZLX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textJDCZL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberFormatLabel4 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.textYZSBH = new System.Windows.Forms.TextBox();
            this.numberFormatLabel3 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.textCCPH = new System.Windows.Forms.TextBox();
            this.textNSRMC = new System.Windows.Forms.TextBox();
            this.numberFormatLabel5 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel6 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.numberFormatLabel2 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.textFDJHM = new System.Windows.Forms.TextBox();
            this.numberFormatLabel1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new PeldaLin.IEDP.BaseClasses.NumberFormatLabel();
            this.txtCarID = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.gridCtrl_CCInfo = new DevExpress.XtraGrid.GridControl();
            this.grdv_CCInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CCPH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_CCPH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_NSRMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_NSRMC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_YZSBM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_YZSBM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_YZLB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SFZJLB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CLSBDM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_CLSBDM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_ZBZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ZBZL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_CSDJRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit_CSDJRQ = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn_ZWS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_ZWS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_PQL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_PQL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_FDJHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_FDJHM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_CPXH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_CPXH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_JDCZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_RLZL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_BZ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_YZLB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textYZLX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJDCZL.Properties)).BeginInit();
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textYZLX);
            this.groupBox1.Controls.Add(this.textJDCZL);
            this.groupBox1.Controls.Add(this.numberFormatLabel4);
            this.groupBox1.Controls.Add(this.textYZSBH);
            this.groupBox1.Controls.Add(this.numberFormatLabel3);
            this.groupBox1.Controls.Add(this.textCCPH);
            this.groupBox1.Controls.Add(this.textNSRMC);
            this.groupBox1.Controls.Add(this.numberFormatLabel5);
            this.groupBox1.Controls.Add(this.numberFormatLabel6);
            this.groupBox1.Controls.Add(this.numberFormatLabel2);
            this.groupBox1.Controls.Add(this.textFDJHM);
            this.groupBox1.Controls.Add(this.numberFormatLabel1);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCarID);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(847, 104);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            // 
            // textYZLX
            // 
            this.textYZLX.Location = new System.Drawing.Point(712, 19);
            this.textYZLX.Name = "textYZLX";
            this.textYZLX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textYZLX.Properties.ImmediatePopup = true;
            this.textYZLX.Properties.Items.AddRange(new object[] {
            "单位",
            "个人"});
            this.textYZLX.Properties.Sorted = true;
            this.textYZLX.Size = new System.Drawing.Size(111, 21);
            this.textYZLX.TabIndex = 26;
            this.textYZLX.ToolTip = "下拉列表中列出所有可用的发票代码";
            // 
            // textJDCZL
            // 
            this.textJDCZL.Location = new System.Drawing.Point(295, 56);
            this.textJDCZL.Name = "textJDCZL";
            this.textJDCZL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textJDCZL.Properties.ImmediatePopup = true;
            this.textJDCZL.Properties.Sorted = true;
            this.textJDCZL.Size = new System.Drawing.Size(111, 21);
            this.textJDCZL.TabIndex = 26;
            this.textJDCZL.ToolTip = "下拉列表中列出所有可用的发票代码";
            // 
            // numberFormatLabel4
            // 
            this.numberFormatLabel4.AutoSize = true;
            this.numberFormatLabel4.IsCurrency = true;
            this.numberFormatLabel4.Location = new System.Drawing.Point(212, 61);
            this.numberFormatLabel4.Name = "numberFormatLabel4";
            this.numberFormatLabel4.Size = new System.Drawing.Size(77, 12);
            this.numberFormatLabel4.TabIndex = 12;
            this.numberFormatLabel4.Text = "机动车种类：";
            // 
            // textYZSBH
            // 
            this.textYZSBH.Location = new System.Drawing.Point(88, 58);
            this.textYZSBH.Name = "textYZSBH";
            this.textYZSBH.Size = new System.Drawing.Size(111, 21);
            this.textYZSBH.TabIndex = 11;
            // 
            // numberFormatLabel3
            // 
            this.numberFormatLabel3.AutoSize = true;
            this.numberFormatLabel3.IsCurrency = true;
            this.numberFormatLabel3.Location = new System.Drawing.Point(17, 61);
            this.numberFormatLabel3.Name = "numberFormatLabel3";
            this.numberFormatLabel3.Size = new System.Drawing.Size(77, 12);
            this.numberFormatLabel3.TabIndex = 10;
            this.numberFormatLabel3.Text = "业主识别码：";
            // 
            // textCCPH
            // 
            this.textCCPH.Location = new System.Drawing.Point(503, 58);
            this.textCCPH.Name = "textCCPH";
            this.textCCPH.Size = new System.Drawing.Size(111, 21);
            this.textCCPH.TabIndex = 9;
            // 
            // textNSRMC
            // 
            this.textNSRMC.Location = new System.Drawing.Point(503, 20);
            this.textNSRMC.Name = "textNSRMC";
            this.textNSRMC.Size = new System.Drawing.Size(111, 21);
            this.textNSRMC.TabIndex = 9;
            // 
            // numberFormatLabel5
            // 
            this.numberFormatLabel5.AutoSize = true;
            this.numberFormatLabel5.IsCurrency = true;
            this.numberFormatLabel5.Location = new System.Drawing.Point(420, 61);
            this.numberFormatLabel5.Name = "numberFormatLabel5";
            this.numberFormatLabel5.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel5.TabIndex = 8;
            this.numberFormatLabel5.Text = "车船牌号：";
            // 
            // numberFormatLabel6
            // 
            this.numberFormatLabel6.AutoSize = true;
            this.numberFormatLabel6.IsCurrency = true;
            this.numberFormatLabel6.Location = new System.Drawing.Point(634, 24);
            this.numberFormatLabel6.Name = "numberFormatLabel6";
            this.numberFormatLabel6.Size = new System.Drawing.Size(65, 12);
            this.numberFormatLabel6.TabIndex = 8;
            this.numberFormatLabel6.Text = "业主类型：";
            // 
            // numberFormatLabel2
            // 
            this.numberFormatLabel2.AutoSize = true;
            this.numberFormatLabel2.IsCurrency = true;
            this.numberFormatLabel2.Location = new System.Drawing.Point(420, 24);
            this.numberFormatLabel2.Name = "numberFormatLabel2";
            this.numberFormatLabel2.Size = new System.Drawing.Size(77, 12);
            this.numberFormatLabel2.TabIndex = 8;
            this.numberFormatLabel2.Text = "纳税人名称：";
            // 
            // textFDJHM
            // 
            this.textFDJHM.Location = new System.Drawing.Point(295, 21);
            this.textFDJHM.Name = "textFDJHM";
            this.textFDJHM.Size = new System.Drawing.Size(111, 21);
            this.textFDJHM.TabIndex = 7;
            // 
            // numberFormatLabel1
            // 
            this.numberFormatLabel1.AutoSize = true;
            this.numberFormatLabel1.IsCurrency = true;
            this.numberFormatLabel1.Location = new System.Drawing.Point(212, 24);
            this.numberFormatLabel1.Name = "numberFormatLabel1";
            this.numberFormatLabel1.Size = new System.Drawing.Size(77, 12);
            this.numberFormatLabel1.TabIndex = 6;
            this.numberFormatLabel1.Text = "发动机号码：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(712, 56);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 21);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = " 搜索(&S) ";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "车辆编号：";
            // 
            // txtCarID
            // 
            this.txtCarID.Location = new System.Drawing.Point(88, 21);
            this.txtCarID.Name = "txtCarID";
            this.txtCarID.Size = new System.Drawing.Size(111, 21);
            this.txtCarID.TabIndex = 5;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(740, 423);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 21);
            this.btn_Add.TabIndex = 11;
            this.btn_Add.Text = "添加(&A) ";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(844, 423);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(80, 21);
            this.btn_Exit.TabIndex = 12;
            this.btn_Exit.Text = "退出(&X) ";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // gridCtrl_CCInfo
            // 
            this.gridCtrl_CCInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.gridCtrl_CCInfo.EmbeddedNavigator.Name = "";
            this.gridCtrl_CCInfo.Location = new System.Drawing.Point(10, 132);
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
            this.gridCtrl_CCInfo.Size = new System.Drawing.Size(914, 265);
            this.gridCtrl_CCInfo.TabIndex = 13;
            this.gridCtrl_CCInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdv_CCInfo});
            this.gridCtrl_CCInfo.DoubleClick += new System.EventHandler(this.btn_Add_Click);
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
            this.gridColumn1,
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
            this.grdv_CCInfo.CustomizationFormBounds = new System.Drawing.Rectangle(1140, 421, 216, 187);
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
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "车辆编号";
            this.gridColumn1.FieldName = "XH";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 78;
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
            this.gridColumn_CCPH.VisibleIndex = 1;
            this.gridColumn_CCPH.Width = 84;
            // 
            // repositoryItemTextEdit_CCPH
            // 
            this.repositoryItemTextEdit_CCPH.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_CCPH.AutoHeight = false;
            this.repositoryItemTextEdit_CCPH.Name = "repositoryItemTextEdit_CCPH";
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
            this.gridColumn_NSRMC.VisibleIndex = 2;
            this.gridColumn_NSRMC.Width = 89;
            // 
            // repositoryItemTextEdit_NSRMC
            // 
            this.repositoryItemTextEdit_NSRMC.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_NSRMC.AutoHeight = false;
            this.repositoryItemTextEdit_NSRMC.Name = "repositoryItemTextEdit_NSRMC";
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
            this.gridColumn_YZSBM.VisibleIndex = 3;
            this.gridColumn_YZSBM.Width = 104;
            // 
            // repositoryItemTextEdit_YZSBM
            // 
            this.repositoryItemTextEdit_YZSBM.AllowFocused = false;
            this.repositoryItemTextEdit_YZSBM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_YZSBM.AutoHeight = false;
            this.repositoryItemTextEdit_YZSBM.Name = "repositoryItemTextEdit_YZSBM";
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
            this.gridColumn_YZLB.VisibleIndex = 4;
            this.gridColumn_YZLB.Width = 74;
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
            this.gridColumn_CLSBDM.Width = 73;
            // 
            // repositoryItemTextEdit_CLSBDM
            // 
            this.repositoryItemTextEdit_CLSBDM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_CLSBDM.AutoHeight = false;
            this.repositoryItemTextEdit_CLSBDM.Name = "repositoryItemTextEdit_CLSBDM";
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
            this.gridColumn_ZBZL.VisibleIndex = 5;
            this.gridColumn_ZBZL.Width = 83;
            // 
            // repositoryItemTextEdit_ZBZL
            // 
            this.repositoryItemTextEdit_ZBZL.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_ZBZL.AutoHeight = false;
            this.repositoryItemTextEdit_ZBZL.Name = "repositoryItemTextEdit_ZBZL";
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
            this.gridColumn_CSDJRQ.Width = 73;
            // 
            // repositoryItemDateEdit_CSDJRQ
            // 
            this.repositoryItemDateEdit_CSDJRQ.AllowFocused = false;
            this.repositoryItemDateEdit_CSDJRQ.AutoHeight = false;
            this.repositoryItemDateEdit_CSDJRQ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit_CSDJRQ.Name = "repositoryItemDateEdit_CSDJRQ";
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
            this.gridColumn_ZWS.Width = 50;
            // 
            // repositoryItemTextEdit_ZWS
            // 
            this.repositoryItemTextEdit_ZWS.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_ZWS.AutoHeight = false;
            this.repositoryItemTextEdit_ZWS.Name = "repositoryItemTextEdit_ZWS";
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
            this.gridColumn_PQL.VisibleIndex = 6;
            this.gridColumn_PQL.Width = 88;
            // 
            // repositoryItemTextEdit_PQL
            // 
            this.repositoryItemTextEdit_PQL.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_PQL.AutoHeight = false;
            this.repositoryItemTextEdit_PQL.Name = "repositoryItemTextEdit_PQL";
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
            this.gridColumn_FDJHM.VisibleIndex = 7;
            this.gridColumn_FDJHM.Width = 78;
            // 
            // repositoryItemTextEdit_FDJHM
            // 
            this.repositoryItemTextEdit_FDJHM.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit_FDJHM.AutoHeight = false;
            this.repositoryItemTextEdit_FDJHM.Name = "repositoryItemTextEdit_FDJHM";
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
            this.gridColumn_CPXH.Width = 52;
            // 
            // repositoryItemTextEdit_CPXH
            // 
            this.repositoryItemTextEdit_CPXH.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit_CPXH.AutoHeight = false;
            this.repositoryItemTextEdit_CPXH.Name = "repositoryItemTextEdit_CPXH";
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
            this.gridColumn_JDCZL.VisibleIndex = 8;
            this.gridColumn_JDCZL.Width = 79;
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
            this.gridColumn_RLZL.VisibleIndex = 9;
            this.gridColumn_RLZL.Width = 103;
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
            this.gridColumn_BZ.Width = 49;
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
            // CarShipInfoSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(941, 468);
            this.Controls.Add(this.gridCtrl_CCInfo);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarShipInfoSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择录入的车辆";
            this.Load += new System.EventHandler(this.CarShipInfoSelect_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textYZLX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textJDCZL.Properties)).EndInit();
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
