/*
 * Opens the editing screen for one declaration table. The constructor parses the table name into
 * m_tn and m_talbeInfo, and a switch sends each table to a routine that checks which rows already
 * exist and picks the LoadState that FrmDisplay opens in. Tables with rows for the period open on
 * the declared data. Otherwise a prerequisite table is checked, with a MessageDialog and an early
 * return when it is empty, or FrmLoad asks how to start. Every routine that builds m_frmNew calls
 * SetFormPosition before ShowDialog, and since ShowDialog blocks, the constructor returns only
 * after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.Net;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class DIndex
    {
        /// <summary>
        /// Built once from m_tn in the constructor; its TableName, IsYearOnce and GetTableFullName
        /// drive every routine below.
        /// </summary>
        private readonly TableInfo m_talbeInfo;
        private readonly TableName m_tn;
        /// <summary>
        /// Holds the last FrmDisplay created; SetFormPosition reads it, so it must be assigned
        /// before that call.
        /// </summary>
        private FrmDisplay m_frmNew;
        private Rectangle m_r;

        public DIndex(string strKJYWRBM, string strTableName, Rectangle r)
        {
            m_r = r;
            // Trim drops surrounding spaces, but the name must then match a TableName member
            // exactly, case included; otherwise Enum.Parse throws ArgumentException before any
            // form is built.
            m_tn = (TableName)Enum.Parse(typeof(TableName), strTableName.Trim());
            m_talbeInfo = new TableInfo(m_tn);
            //是否存在0未保存、5申报失败数据
            if (!IsCanShowFormDisplay())
            {
                return;
            }
            switch (m_talbeInfo.TableName)
            {
                case TableName.T05011:  //导入表取变化税务人数据
                    ExcuteBFGZData();
                    break;
                // T05005 shares the T05004 routine; that routine reads m_talbeInfo and m_tn, so it
                // counts and opens T05005's own rows.
                case TableName.T05005:  //取上月底账数据
                    ExcuteT05004();
                    break;
                case TableName.T05018:
                    ExcuteT05018();//三无表
                    break;
                case TableName.T05014:
                    ExcuteT05014();//个体工商户
                    break;
                case TableName.T05004:
                    ExcuteT05004();//查留抵扣额
                    break;
                case TableName.T05008:
                    ExcuteT05008();//展示申报数据
                    break;
                case TableName.T05009:
                    ExcuteT05009();  //展示申报数据
                    break;
                default:
                    ExcuteNormalData();
                    break;
            }

        }

        private void ExcuteT05008()
        {
            // Rows already saved for this period open for editing. With none, the form starts in
            // EditLDYYDataLoad, but only once T05001 has rows for the period; otherwise message
            // 1070206 is shown and nothing opens.
            if (m_talbeInfo.ExistThisPeriodData())
            {
                m_frmNew = new FrmDisplay(m_talbeInfo.TableName, LoadState.EditSBDataLoad);
            }
            else
            {
                var tiT05001 = new TableInfo(TableName.T05001);
                if (!tiT05001.ExistThisPeriodData())
                {
                    MessageDialog.Show(1070206);
                    return;
                }
                m_frmNew = new FrmDisplay(m_talbeInfo.TableName, LoadState.EditLDYYDataLoad);
            }
            SetFormPosition();
            m_frmNew.ShowDialog();
        }

        private void ExcuteT05009()
        {
            // Same choice as ExcuteT05008 but without the T05001 prerequisite, so an empty T05009
            // opens straight in EditLDYYDataLoad.
            if (m_talbeInfo.ExistThisPeriodData())
            {
                m_frmNew = new FrmDisplay(m_talbeInfo.TableName, LoadState.EditSBDataLoad);
            }
            else
            {
                m_frmNew = new FrmDisplay(m_talbeInfo.TableName, LoadState.EditLDYYDataLoad);
            }
            SetFormPosition();
            m_frmNew.ShowDialog();
        }

        /// <summary>
        /// 积分本期八非挂账的数据
        /// </summary>
        private void ExcuteBFGZData()
        {
            // FrmLoad is modal; once it closes, its public fields m_LoadState, m_tableinfo,
            // m_OldMonth and m_OldYear carry the user's choice into the display form.
            FrmLoad f = new FrmLoad(m_talbeInfo);
            f.ShowDialog();
            f.Close();

            if (f.m_LoadState == LoadState.LoadCancel)
            {
                return;
            }
            // The table comes from FrmLoad's m_tableinfo, not m_tn, and the source month and year
            // are handed over before the form is shown.
            m_frmNew = new FrmDisplay(f.m_tableinfo.TableName, f.m_LoadState);
            m_frmNew.OldMonth = f.m_OldMonth;
            m_frmNew.OldYear = f.m_OldYear;

            SetFormPosition();
            m_frmNew.ShowDialog();

            // Runs after the display form closes. The input method is recorded only when FrmLoad
            // chose something other than editing declared data, whereas LoadNewNoRelateData
            // records it before showing the form.
            if (f.m_LoadState != LoadState.EditSBDataLoad)
            {
                BizParameters.SavePTDataInputMethod(f.m_LoadState);//保存的时候确保都是导入
            }

        }

        private bool IsCanShowFormDisplay()
        {
            return !m_talbeInfo.ExistThisPeriodData() || true;
        }

        private void ExcuteT05004()
        {
            // For IsYearOnce tables the count spans the whole year, so any row in the year counts
            // as existing data.
            if (!IsHaveData(m_talbeInfo.TableName.ToString(), m_talbeInfo.IsYearOnce))
            {
                // With nothing saved yet, T05001 must already hold this period's rows; message
                // 1070209 names that table when it does not.
                var tiT05001 = new TableInfo(TableName.T05001);
                if (!tiT05001.ExistThisPeriodData())
                {
                    MessageDialog.Show(1070209, tiT05001.GetTableFullName());
                    return;
                }
                LoadNewNoRelateData();
            }
            else
            {
                m_frmNew = new FrmDisplay(m_tn, LoadState.EditSBDataLoad);
                m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
                SetFormPosition();
                m_frmNew.ShowDialog();
            }
        }

        //三无个人
        private void ExcuteT05018()
        {
            if (!IsHaveData(m_talbeInfo.TableName.ToString(), m_talbeInfo.IsYearOnce))
            {
                new TableInfo(TableName.T05001);
                // An empty T05018 goes straight to FrmLoad with no prerequisite check.
                LoadNewNoRelateData();
            }
            else
            {
                m_frmNew = new FrmDisplay(m_tn, LoadState.EditSBDataLoad);
                m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
                SetFormPosition();
                m_frmNew.ShowDialog();
            }
        }
        //个体工商户红利所得
        private void ExcuteT05014()
        {
            if (!IsHaveData(m_talbeInfo.TableName.ToString(), m_talbeInfo.IsYearOnce))
            {
                // T05014's prerequisite is this period's T05002 data; when it is present,
                // LoadNewT05014 opens the form directly instead of going through FrmLoad.
                var tiT05001 = new TableInfo(TableName.T05002);
                if (!tiT05001.ExistThisPeriodData())
                {
                    MessageDialog.Show(1070209, tiT05001.GetTableFullName());
                    return;
                }
                LoadNewT05014();
            }
            else
            {
                m_frmNew = new FrmDisplay(m_tn, LoadState.EditSBDataLoad);
                m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
                SetFormPosition();
                m_frmNew.ShowDialog();
            }
        }

        /// <summary>
        /// Counts valid (YXBZ='Y') rows in three ways: IsYearOnce tables by year and taxpayer,
        /// T05018 by year and period, and all others by year, taxpayer and period. Any count above
        /// zero means data exists.
        /// </summary>
        private bool IsHaveData(string tableNam, bool isyear)
        {
            string strSql = string.Empty;
            if (isyear)
            {
                strSql = "select count(*) from " + tableNam + " where Cyear='" + SysInfo.GSSKSSYear +
                         "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and YXBZ='Y'";
            }
            else if (tableNam == "T05018")
            {
                strSql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear +
                         "'  and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            else
            {
                strSql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear +
                         "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            var ds = Singleton<DataProviderService>.Instance;
            int count = Convert.ToInt32(ds.GetScalar(strSql));
            return count > 0;
        }

        /// <summary>
        /// 一般申报表数据
        /// </summary>
        private void ExcuteNormalData()
        {
            // Back pay always goes through FrmLoad: its rows are shown by the back-pay month
            // chosen there.
            if (!IsHaveData(m_talbeInfo.TableName.ToString(), m_talbeInfo.IsYearOnce) || m_tn == TableName.T05012)
            {
                if (m_talbeInfo.TableName == TableName.T05007)
                {
                    LoadT05007();
                    return;
                }
                if (m_talbeInfo.TableName == TableName.T05002 ||
                    m_talbeInfo.TableName == TableName.T05004 ||
                    m_talbeInfo.TableName == TableName.T05018)
                {
                    m_frmNew = new FrmDisplay(m_tn, LoadState.EditNewLoad);
                    m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
                    SetFormPosition();
                    m_frmNew.ShowDialog();
                    return;
                }
                if (m_talbeInfo.TableName == TableName.T05008)
                {
                    LoadNTYCXBCNewData();
                    return;
                }
            
                LoadNewNoRelateData();
            }
            else
            {
                m_frmNew = new FrmDisplay(m_tn, LoadState.EditSBDataLoad);
                m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
                SetFormPosition();
                m_frmNew.ShowDialog();
            }
        }

        private void LoadT05007()
        {
            //规定1,2月份为年度申报月份，显示所有界面，其它月份只显示台账，底账界面
            if (int.Parse(SysInfo.DeclarationMonth) != 1 && int.Parse(SysInfo.DeclarationMonth) != 2)
            {
                MessageDialog.Show(1070207, m_talbeInfo.GetTableFullName());
                return;
            }
            // The T05001 check applies only when today's calendar month is January, judged by the
            // machine clock, not by the declaration period.
            if (DateTime.Today.Month == 1)//跨年问题
            {
                var tiT05001 = new TableInfo(TableName.T05001);
                if (!tiT05001.ExistThisPeriodData())
                {
                    MessageDialog.Show(1070209, tiT05001.GetTableFullName());
                    return;
                }
            }
            // Reached only when IsHaveData found no T05007 rows, so the form starts in
            // EditNewLoad.
            m_frmNew = new FrmDisplay(m_tn, LoadState.EditNewLoad);
            SetFormPosition();
            m_frmNew.ShowDialog();

        }

        private void LoadNTYCXBCNewData()
        {
            var tiT05001 = new TableInfo(TableName.T05001);
            // Message 1070101 with T05001's full name is shown, and nothing opens, when T05001 has
            // no rows for this period.
            if (!tiT05001.ExistThisPeriodData())
            {
                MessageDialog.Show(1070101, tiT05001.GetTableFullName());
                return;
            }
            m_frmNew = new FrmDisplay(m_tn, LoadState.EditTXZMLoad);
            SetFormPosition();
            m_frmNew.ShowDialog();
        }

        private void LoadNewT05014()
        {
            m_frmNew = new FrmDisplay(m_tn, LoadState.EditLDYYDataLoad);
            m_frmNew.FormBorderStyle = FormBorderStyle.FixedDialog;
            SetFormPosition();
            m_frmNew.ShowDialog();
        }

        /// <summary>
        /// 加载没有关系表的表，不能导入（包括新建和复制）
        /// </summary>
        private void LoadNewNoRelateData()
        {
            // Same FrmLoad hand-off as ExcuteBFGZData: cancel ends the flow, otherwise the chosen
            // table, state, and source month and year feed the new form.
            FrmLoad f = new FrmLoad(m_talbeInfo);
            f.ShowDialog();
            f.Close();

            if (f.m_LoadState == LoadState.LoadCancel)
            {
                return;
            }
            m_frmNew = new FrmDisplay(f.m_tableinfo.TableName, f.m_LoadState);
            if (m_frmNew == null)
            {
                return;
            }
            m_frmNew.OldMonth = f.m_OldMonth;
            m_frmNew.OldYear = f.m_OldYear;

            // The chosen input method is saved for every load that is not cancelled, before the
            // form is shown.
            BizParameters.SavePTDataInputMethod(f.m_LoadState);
            SetFormPosition();
            m_frmNew.ShowDialog();
        }

        /// <summary>
        /// 设置窗体的显示位置
        /// </summary>
        private void SetFormPosition()
        {
            // Copies the caller's rectangle onto the form and sets Normal state, since a maximized
            // or minimized form would not show these bounds; the wait cursor is set on the form
            // itself.
            m_frmNew.Top = m_r.Top;
            m_frmNew.Left = m_r.Left;
            m_frmNew.Width = m_r.Width;
            m_frmNew.Height = m_r.Height;
            m_frmNew.Cursor = Cursors.WaitCursor;
            m_frmNew.WindowState = FormWindowState.Normal;
        }
    }
}
