/*
 * Lets the user pick one person from a list and hands that person's details back through
 * ReturnValue. A constructor chooses which list to load, based on the target table or its flag.
 * Load turns stored codes into display names, binds the rows through a DataView and, for most
 * tables, keeps only rows whose GYBZ is 'Y'; the search box then narrows that same view. OK, or a
 * double-click on the grid, checks the focused row against the caller's rows and several per-table
 * rules, converts names back to codes and closes. Closing any other way sets State to "cancel",
 * and the add button reloads the list after the entry form returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.PTFrameWork;
using System.Collections;
using System.Collections.Generic;

namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class frmNSRXX : Form
    {
        /// <summary>
        /// Candidate list shown in the grid. Its first table is rewritten in place by Load and
        /// btnAdd_Click, so its SFZZLX, GJ and JMYYLX cells hold display names rather than codes.
        /// </summary>
        private DataSet dsNSRXX = null;
        /// <summary>
        /// Rows the caller's table already holds. btnOK_Click scans these to refuse a person who is
        /// already present.
        /// </summary>
        private DataSet dsNSRJBXX = null;
        /// <summary>
        /// View bound to the grid. Its RowFilter carries both the GYBZ filter and the search
        /// filter, so replacing it drops any earlier search.
        /// </summary>
        private DataView dvNSRXX = null;

        /// <summary>
        /// Stays -1 until btnOK_Click accepts a row and sets it to 0; FormClosing treats any other
        /// value as a cancel.
        /// </summary>
        private int windowsHandle = -1;

        /// <summary>
        /// Result object read by the caller after the dialog closes, through the ReturnValue
        /// property.
        /// </summary>
        TaxerInfo m_ReturnValue = new TaxerInfo();

        private TableName m_TableName;
        /// <summary>
        /// Flag from TableInfo. InitWJAllYearData can overwrite it, and the default branch of
        /// btnAdd_Click reads it to pick which list to reload.
        /// </summary>
        private Flag isWJ;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ds_NSRJBXX"></param>
        /// <param name="tn"></param>
        public frmNSRXX(DataSet ds_NSRJBXX, TableName tn)
        {
            // Only kept for the duplicate check in btnOK_Click; it is never modified here.
            dsNSRJBXX = ds_NSRJBXX;
            // The special industries' table is t05007 in this form's cases.
            this.m_TableName = tn == TableName.T05007 ? TableName.t05007 : tn;

            // The controls are created before the data is fetched, but nothing is bound until Load
            // runs, so the order of these two steps does not matter for the grid.
            InitializeComponent();

            // TableInfo is built from the mapped name, so a T05007 caller takes the t05007 branch
            // below.
            TableInfo ti = new TableInfo(this.m_TableName);
            isWJ = ti.iFlag;



            switch (ti.TableName)
            {
                #region
                case TableName.TJ_YAJSR:
                case TableName.TJ_YFFSR:
                    dsNSRXX = NSRXX.GetAllWJGYNSR();
                    break;
                case TableName.TFWF05018:
                    dsNSRXX = NSRXX.GetFWGYTYNSRXX_t05018();
                    break;
                case TableName.TJ_JMSSTJYBSTJB:
                    dsNSRXX = NSRXX.GetAllWJGYNSR();
                    break;
                #endregion
                // Loads the foreign list and then removes anyone who already has year data,
                // instead of assigning the list directly.
                case TableName.SDSYNJSRHZB05014:
                    InitWJAllYearData();
                    break;

                #region
                case TableName.TJ_ZZSXGMBNSRB:
                    dsNSRXX = NSRXX.GetAllZHGYNSR();
                    break;
                case TableName.XZGH:
                case TableName.t03007:
                    dsNSRXX = NSRXX.GetAllNSR();
                    break;
                case TableName.TJ_ZZSXGMBNSRSNCX:
                    dsNSRXX = NSRXX.GetAllZHGYNSR();
                    break;
                case TableName.t05007:
                    dsNSRXX = NSRXX.GetFWGYTYNSRXX();
                    break;
                #endregion
                default:
                    // Foreigners' tables list foreigners, the others residents or everyone.
                    dsNSRXX = isWJ == Flag.WJ ? NSRXX.GetAllWJGYNSR() : isWJ == Flag.ZH ? NSRXX.GetAllZHGYNSR() : NSRXX.GetFWGYNSRXX(false);
                    break;
            }

        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="param">参数</param>
        /// <param name="tn">表名</param>
        public frmNSRXX(FormParams param, TableName tn)
        {
            // Same setup as the other constructor, but the list is chosen only by the table's flag
            // and T05007 is not mapped.
            dsNSRJBXX = param.dsNSRXX;
            this.m_TableName = tn;

            InitializeComponent();

            TableInfo ti = new TableInfo(tn);
            isWJ = ti.iFlag;

            switch (ti.iFlag)
            {
                case Flag.ZH:
                    dsNSRXX = NSRXX.GetAllNSR();
                    break;
                case Flag.WJ:
                    dsNSRXX = NSRXX.GetAllWJNSR();
                    break;
                case Flag.FWJ:
                    dsNSRXX = NSRXX.GetAllFWJNSR();
                    break;
                // Only the three flags above are supported; any other flag makes construction
                // fail.
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Must run before any search or OK, because it creates dvNSRXX and binds the grid.
        /// </summary>
        private void frmNSRXX_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;

            // Fetched once, before the loop, so each row only does an in-memory scan for its
            // JMYYLX code.
            IList<PeldaLin.IEDP.BizCodes.JMYYLXSETJMYYLX> listJmyrlx = Declaration.GetJmyrlx();
            for (int i = 0; i < dsNSRXX.Tables[0].Rows.Count; i++)
            {
                // SFZZLX is translated using the raw GJ code, so this must come before GJ is
                // overwritten with its name two lines below. A GJ other than "156" uses the
                // residence-permit type list; "156" uses the ID-type list.
                if (dsNSRXX.Tables[0].Rows[i]["GJ"].ToString() != "156")
                {
                    dsNSRXX.Tables[0].Rows[i]["SFZZLX"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("居留证类型", dsNSRXX.Tables[0].Rows[i]["SFZZLX"].ToString());
                }
                else
                {
                    dsNSRXX.Tables[0].Rows[i]["SFZZLX"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("身份证照类型", dsNSRXX.Tables[0].Rows[i]["SFZZLX"].ToString());
                }
                dsNSRXX.Tables[0].Rows[i]["GJ"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("国家地区", dsNSRXX.Tables[0].Rows[i]["GJ"].ToString());
                
                // Linear search; a code with no match is left as the stored code.
                for (int j = 0; j < listJmyrlx.Count;j++ )
                {
                    if (listJmyrlx[j].CODE == dsNSRXX.Tables[0].Rows[i]["JMYYLX"].ToString())
                    {
                        dsNSRXX.Tables[0].Rows[i]["JMYYLX"] = listJmyrlx[j].NAME;
                        break;
                    }
                }
            }

            dvNSRXX = dsNSRXX.Tables[0].DefaultView;
            gridControl1.DataSource = dvNSRXX;

            // Captions are set by position, so they rely on the column order of the loaded
            // dataset: 0 GH, 1 XMZW, 2 SFZZLX, 3 SFZZHM, 4 GJ.
            this.gridView1.Columns[1].Caption = "姓名";

            this.gridView1.Columns[0].OptionsColumn.AllowMove = false;
            this.gridView1.Columns[0].Caption = "工号";

            this.gridView1.Columns[2].OptionsColumn.AllowMove = false;
            this.gridView1.Columns[2].Caption = "身份证照类型";

            this.gridView1.Columns[3].OptionsColumn.AllowMove = false;
            this.gridView1.Columns[3].Caption = "身份证照号码";

            this.gridView1.Columns[4].OptionsColumn.AllowMove = false;
            this.gridView1.Columns[4].Caption = "国籍";
            this.gridView1.Columns[4].FieldName = "GJ";

            this.gridView1.Columns[1].OptionsColumn.AllowMove = false;

            // Columns 5 and 6 are assumed to exist; a shorter dataset would throw here.
            this.gridView1.Columns[5].Visible = false;
            this.gridView1.Columns[6].Visible = false;


            // Lists differ in width, so hiding columns 7 to 9 is wrapped and any exception is
            // ignored. An exception stops the remaining columns in this block from being hidden.
            try
            {
                if (this.gridView1.Columns[7] != null)
                {
                    this.gridView1.Columns[7].Visible = false;
                }
                if (this.gridView1.Columns[8] != null)
                {
                    this.gridView1.Columns[8].Visible = false;
                }
                if (this.gridView1.Columns[9] != null)
                {
                    this.gridView1.Columns[9].Visible = false;
                }
            }
            catch
            {
            }

            string strOldFilter = "GYBZ='Y'";
            // These three tables show every row; all others keep only rows whose GYBZ is 'Y'.
            if ((m_TableName == TableName.XZGH) || (m_TableName == TableName.TJ_JMSSTJYBSTJB) || (m_TableName == TableName.t03007))
            {
                //不做处理
            }
            else if (TableName.t05007 == m_TableName)
            {
                dvNSRXX.RowFilter = strOldFilter;
            }
            else
            {
                dvNSRXX.RowFilter = strOldFilter;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which sets the same value again because windowsHandle is
            // still -1.
            m_ReturnValue.State = "cancel";
            this.Close();
        }

        /// <summary>
        /// Read after ShowDialog returns. On OK, State is left as it was; on any other close it is
        /// "cancel".
        /// </summary>
        public TaxerInfo ReturnValue
        {
            get
            {
                return this.m_ReturnValue;
            }
            set
            {
                this.m_ReturnValue = value;
            }
        }

        /// <summary>
        /// Also reached from gridControl1_DoubleClick with null arguments, which this method does
        /// not use.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int iCurrentRow = -1;

            // A negative handle means no data row is focused, for example an empty or fully
            // filtered grid. The button then does nothing.
            iCurrentRow = gridView1.FocusedRowHandle;

            if (iCurrentRow < 0)
                return;

            DataRow drCurrent = gridView1.GetDataRow(iCurrentRow);

            string strIDType = drCurrent["SFZZLX"].ToString();
            string strIDCode = drCurrent["SFZZHM"].ToString();
            string strNationality = drCurrent["GJ"].ToString();

            // Column names in the caller's table can differ from the candidate list, so TableInfo
            // supplies them for the duplicate check.
            string colNameIDType = string.Empty;
            string colNameIDCode = string.Empty;
            string colNameNationality = string.Empty;


            PTFrameWork.TableInfo tableInfo = new TableInfo(this.m_TableName);
            colNameIDType = tableInfo.ColNameIDType;
            colNameIDCode = tableInfo.ColNameIDCode;
            colNameNationality = tableInfo.ColNameNationality;

            // A row with no ID type or ID number is refused before any other check.
            if (strIDCode.Length == 0 || strIDType.Length == 0)
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1080209);
                return;
            }

            bool bExist = false;
            for (int i = 0; i < dsNSRJBXX.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsNSRJBXX.Tables[0].Rows[i];

                string tempNationality = string.Empty;

                // When the target table has no nationality column, the nationality does not count:
                // ID type and ID number alone make a duplicate.
                if (colNameNationality != string.Empty)
                {
                    tempNationality = dr[colNameNationality].ToString();
                }
                else
                {
                    tempNationality = strNationality;
                }

                // Compares the display values from this grid with the stored values in dsNSRJBXX
                // as text. A match needs equal nationality, ID type and ID number; for example,
                // same ID number but a different ID type is not a duplicate.
                if (strNationality == tempNationality && strIDType == dr[colNameIDType].ToString() && strIDCode == dr[colNameIDCode].ToString())
                {
                    bExist = true;
                    break;
                }
            }

            if (this.m_TableName == TableName.t05007)
            {
                string ds05007IDTypeCode = "";
                // By now GJ holds the country name, not the code, so the branch tests the name.
                // "gj" finds the GJ column because DataRow column lookup falls back to a
                // case-insensitive match.
                if (drCurrent["gj"].ToString() != "中国")
                {
                    ds05007IDTypeCode = CodeRelationBizWarppService.BizWarppService.GetCodeByName("居留证类型", drCurrent["SFZZLX"].ToString());
                }
                else
                {
                    ds05007IDTypeCode = CodeRelationBizWarppService.BizWarppService.GetCodeByName("身份证照类型", drCurrent["SFZZLX"].ToString());
                }

                // The lookup needs the ID-type code, so the display name is mapped back to a code
                // through the same list Load used.
                if (PTSHY.IsHaveEmployeeT05007(ds05007IDTypeCode, strIDCode))
                {
                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070545);
                    return;
                }
            }

            if (this.m_TableName == TableName.TJ_YAJSR)
            {
                // "ID" must parse as an integer, or int.Parse throws here.
                int nsrID = int.Parse(drCurrent["ID"].ToString());
                // Uses the tax-period year and month from SysInfo for the selected person.
                string kssk = PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSYear.ToString();
                string jssk = PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSMonth;
                PTFrameWork.NSRXX.GetWJGS(nsrID, kssk, jssk);
            }
            if (this.m_TableName == TableName.SDSYNJSRHZB05014)
            {
                int nsrID = int.Parse(drCurrent["ID"].ToString());
                string kssk = PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSYear.ToString();
                string jssk = PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSMonth;
                PTFrameWork.NSRXX.GetWJGS(nsrID, kssk, jssk);
            }
            // A person with existing 05004 data is always refused. The message depends on whether
            // that data's period equals the current tax-period month.
            if (this.m_TableName == TableName.TZYFJSR05004 && PTFrameWork.Declaration.IsHaveT05004Data(int.Parse(drCurrent["ID"].ToString())))
            {
                if (PTFrameWork.Declaration.GetPeriod(int.Parse(drCurrent["ID"].ToString())).Equals(PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSMonth))
                {
                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070548);
                    return;
                }
                else
                {
                    PeldaLin.IEDP.MsgService.MessageDialog.Show(1070544);
                    return;
                }
            }

            //不是配置页面的话就验证
            if (bExist && this.m_TableName != TableName.XZGH)
            {
                PeldaLin.IEDP.MsgService.MessageDialog.Show(1070710);
                return;
            }

            // Marks the close as an accepted selection, so FormClosing leaves State alone. Every
            // earlier return leaves it at -1 and keeps the dialog open.
            windowsHandle = 0;

            // WorkPlace is only filled for XZGH; the GZDWMC column must exist in the XZGH list.
            if (this.m_TableName == TableName.XZGH && drCurrent["GZDWMC"] != null)
            {
                m_ReturnValue.WorkPlace = drCurrent["GZDWMC"].ToString();
            }

            m_ReturnValue.NSRId = int.Parse(drCurrent["ID"].ToString());
            m_ReturnValue.Name = drCurrent["XMZW"].ToString();
            m_ReturnValue.Nationality = drCurrent["GJ"].ToString();
            m_ReturnValue.IDType = drCurrent["SFZZLX"].ToString();
            m_ReturnValue.IDCode = drCurrent["SFZZHM"].ToString();
            m_ReturnValue.WorkCode = drCurrent["GH"].ToString();

            // The return carries both forms: names as shown in the grid, and codes looked up from
            // those names. The same country test as above picks the ID-type list.
            m_ReturnValue.NationalityCode = CodeRelationBizWarppService.BizWarppService.GetCodeByName("国家地区", drCurrent["GJ"].ToString());
            if (drCurrent["gj"].ToString() != "中国")
            {
                m_ReturnValue.IDTypeCode = CodeRelationBizWarppService.BizWarppService.GetCodeByName("居留证类型", drCurrent["SFZZLX"].ToString());
            }
            else
            {
                m_ReturnValue.IDTypeCode = CodeRelationBizWarppService.BizWarppService.GetCodeByName("身份证照类型", drCurrent["SFZZLX"].ToString());
            }
            // Maps the JMYYLX name shown in the grid back to its code.
            m_ReturnValue.JMYYLX = Declaration.GetJmyylxCodeByName(drCurrent["JMYYLX"].ToString());

            this.Close();
        }

        #region
        /// <summary>
        /// 判断两张表是否有本期填写后的数据
        /// </summary>
        /// <param name="INsrID">申请人ID</param>
        /// <returns></returns>
        private bool IsHaveTwoTableData(int INsrID)
        {
            // For these two tables, each listed table is offered for deletion in turn. The first
            // one the user declines ends the check with true.
            if (m_TableName == TableName.TZGSWJGJFHCBFP || m_TableName == TableName.TJ_KJXS_WDZTZGJFPBK)
            {
                TableInfo otherTable = new TableInfo(TableName.TJ_FJGSZTZXSBGB);
                if (AnotherHaveData(otherTable, INsrID))
                {
                    return true;
                }
                otherTable = new TableInfo(TableName.t05007);
                if (AnotherHaveData(otherTable, INsrID))
                {
                    return true;
                }
                otherTable = new TableInfo(TableName.T06006);
                if (AnotherHaveData(otherTable, INsrID))
                {
                    return true;
                }
                otherTable = new TableInfo(TableName.TZYFJSR05004);
                if (AnotherHaveData(otherTable, INsrID))
                {
                    return true;
                }
            }
            // The reverse direction: these tables are blocked only through IsHaveXSDBGData.
            if (m_TableName == TableName.TJ_FJGSZTZXSBGB || m_TableName == TableName.TZYFJSR05004 || m_TableName == TableName.t05007 || m_TableName == TableName.T06006)
            {
                if (IsHaveXSDBGData(INsrID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only if the user declines deletion for both tables. Accepting the first
        /// deletion, or finding no data there, ends the check with false without looking at the
        /// second table.
        /// </summary>
        private bool IsHaveXSDBGData(int INsrID)
        {
            TableInfo otherTable = new TableInfo(TableName.TZGSWJGJFHCBFP);
            if (AnotherHaveData(otherTable, INsrID))
            {
                otherTable = new TableInfo(TableName.TJ_KJXS_WDZTZGJFPBK);
                if (AnotherHaveData(otherTable, INsrID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断指定的表是否有数据
        /// </summary>
        /// <param name="ti">表的信息</param>
        /// <param name="NsrID">申请人ID</param>
        /// <returns></returns>
        private bool AnotherHaveData(TableInfo ti, int NsrID)
        {
            DataSet dsOtherTable = Declaration.GetThisPeriodData(ti, NsrID);
            if (dsOtherTable.Tables[0].Rows.Count > 0)
            {
                if (MessageBox.Show("您需要删除此人本期填写的" + ti.GetTableFullName() + "数据才能继续，确定删除吗？", "删除记录", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Declaration.DeleteTableDataByNsrID(ti, NsrID);
                    //继续判断其他的表
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        #endregion



        private void frmNSRXX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path except a successful OK ends here with State "cancel", including the
            // title-bar close button and btnCancel.
            if (windowsHandle != 0)  //说明是点右上角的x关闭了
            {
                m_ReturnValue.State = "cancel";
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both boxes must pass Common.validateText, or the current filter is kept unchanged.
            if (!(Common.validateText(txtID) && Common.validateText(txtName)))
                return;
            // Builds a LIKE filter from the non-empty boxes. For example ID "A1" with an empty
            // name gives " GH LIKE '%A1%'", and for most tables the view then gets "GYBZ='Y' And
            // GH LIKE '%A1%'".
            string strNewFilter = "";
            if (txtID.Text == "")
            {
                if (txtName.Text == "")
                {
                }
                else
                {
                    strNewFilter = "XMZW LIKE '%" + EscapeLikeValue(txtName.Text) + "%'";
                }
            }
            else
            {
                if (txtName.Text == "")
                {
                    strNewFilter = " GH LIKE '%" + EscapeLikeValue(txtID.Text) + "%'";
                }
                else
                {
                    strNewFilter = "XMZW LIKE '%" + EscapeLikeValue(txtName.Text) + "%' and GH LIKE '%" + EscapeLikeValue(txtID.Text) + "%'";
                }
            }

            string strOldFilter = "GYBZ='Y'";


            if (strNewFilter != "")
            {

                // XZGH and t03007 are searched without the GYBZ condition, matching Load; the
                // other tables always keep it.
                if ((m_TableName == TableName.XZGH) || (m_TableName == TableName.t03007))
                {
                    dvNSRXX.RowFilter = strNewFilter;
                }
                else if (TableName.t05007 == m_TableName)
                {
                    dvNSRXX.RowFilter = strOldFilter + " And " + strNewFilter;
                }
                else
                {
                    dvNSRXX.RowFilter = strOldFilter + " And " + strNewFilter;
                }
            }
            else
            {
                // Both boxes empty: the view returns to the filter Load set, with no filter at all
                // for XZGH and t03007.
                if ((m_TableName == TableName.XZGH) || (m_TableName == TableName.t03007))
                {
                    dvNSRXX.RowFilter = strNewFilter;
                }
                else if (TableName.t05007 == m_TableName)
                {
                    dvNSRXX.RowFilter = strOldFilter;
                }
                else
                {
                    dvNSRXX.RowFilter = strOldFilter;
                }
            }
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. The wildcards * and %, and the
        /// brackets, are wrapped in brackets, and a single quote is doubled to stay inside the
        /// string literal. For example "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sbValue.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sbValue.Append("''");
                }
                else
                {
                    sbValue.Append(c);
                }
            }
            return sbValue.ToString();
        }

        private void frmNSRXX_DoubleClick(object sender, EventArgs e)
        {
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(null, null);
        }


        /// <summary>
        /// 加载外籍雇佣纳税人，排除已有年度数据的记录
        /// </summary>
        private void InitWJAllYearData()
        {
            // Forces the foreign flag, so the default branch of btnAdd_Click would also reload the
            // foreign list.
            isWJ = Flag.WJ;
            dsNSRXX = NSRXX.GetAllWJGYNSR();

            for (int i = 0; i < dsNSRXX.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsNSRXX.Tables[0].Rows[i];
                // This list is keyed by "NSRID", unlike the "ID" column read in btnOK_Click; the
                // value must parse as an integer.
                if (PTFrameWork.Declaration.IsHaveT05014Data(int.Parse(dr["NSRID"].ToString())))
                {
                    // For rows loaded as Unchanged, Delete only marks them, so the loop indices
                    // stay valid. AcceptChanges below then removes the marked rows.
                    dr.Delete();
                }
            }
            dsNSRXX.Tables[0].AcceptChanges();
        }

        /// <summary>
        /// 弹出员工添加界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opened with -1; the list is reloaded only when that form returns OK.
            Form form = new NSRJCXX.NSRJCXX(-1);
            if (form.ShowDialog() == DialogResult.OK)
            {
                TableInfo tableInfo = new TableInfo(this.m_TableName);
                // Reloads by table the same way the first constructor does, except
                // TJ_JMSSTJYBSTJB, which uses GetAllWJGYNSRAndZF here.
                switch (tableInfo.TableName)
                {
                    #region
                    case TableName.TJ_YAJSR:
                    case TableName.TJ_YFFSR:
                        dsNSRXX = NSRXX.GetAllWJGYNSR();
                        break;
                    case TableName.TJ_JMSSTJYBSTJB:
                        dsNSRXX = NSRXX.GetAllWJGYNSRAndZF();
                        break;
                    #endregion
                    case TableName.SDSYNJSRHZB05014:
                        InitWJAllYearData();
                        break;

                    #region
                    case TableName.TJ_ZZSXGMBNSRB:
                        dsNSRXX = NSRXX.GetAllZHGYNSR();
                        break;
                    case TableName.XZGH:
                        dsNSRXX = NSRXX.GetAllNSR();
                        break;
                    case TableName.TJ_ZZSXGMBNSRSNCX:
                        dsNSRXX = NSRXX.GetAllZHGYNSR();
                        break;
                    case TableName.t05007:
                        dsNSRXX = NSRXX.GetFWGYTYNSRXX();
                        break;
                    #endregion
                    default:
                        dsNSRXX = isWJ == Flag.WJ ? NSRXX.GetAllWJGYNSR() : isWJ == Flag.ZH ? NSRXX.GetAllZHGYNSR() : NSRXX.GetFWGYNSRXX(false);
                        break;
                }


                // Repeats Load's code-to-name conversion on the fresh rows; SFZZLX is again
                // translated before GJ. JMYYLX uses Declaration's name lookup instead of Load's
                // scan.
                for (int i = 0; i < dsNSRXX.Tables[0].Rows.Count; i++)
                {
                    if (dsNSRXX.Tables[0].Rows[i]["gj"].ToString() != "156")
                    {
                        dsNSRXX.Tables[0].Rows[i]["SFZZLX"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("居留证类型", dsNSRXX.Tables[0].Rows[i]["SFZZLX"].ToString());
                    }
                    else
                    {
                        dsNSRXX.Tables[0].Rows[i]["SFZZLX"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("身份证照类型", dsNSRXX.Tables[0].Rows[i]["SFZZLX"].ToString());
                    }
                    dsNSRXX.Tables[0].Rows[i]["GJ"] = CodeRelationBizWarppService.BizWarppService.GetNameByCode("国家地区", dsNSRXX.Tables[0].Rows[i]["GJ"].ToString());
                    dsNSRXX.Tables[0].Rows[i]["JMYYLX"] = Declaration.GetJmyylxNameByCode(dsNSRXX.Tables[0].Rows[i]["JMYYLX"].ToString());


                }
                form.Activate();
                // Bound through dvNSRXX with Load's filter, so the search filters the new list.
                dvNSRXX = dsNSRXX.Tables[0].DefaultView;
                // Applies Load's GYBZ rule to the new view; any search text in the boxes is not
                // reapplied.
                if ((m_TableName != TableName.XZGH) && (m_TableName != TableName.TJ_JMSSTJYBSTJB) && (m_TableName != TableName.t03007))
                {
                    dvNSRXX.RowFilter = "GYBZ='Y'";
                }
                gridControl1.DataSource = dvNSRXX;
                // Focuses the last row of the reloaded, filtered view.
                this.gridView1.MoveLast();
            }
        }


    }
}
