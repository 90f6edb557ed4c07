/*
 * Pushes the changed rows of dsSource into the tables that copy their values, and recalculates
 * those rows. UpdateRelateTable loads this period's data for T05008, T05005, T05011 and T05004.
 * For each one that has rows, it opens a PTBaseGrid filtered to year, period and taxpayer, and
 * lets AutoUpdateTable copy the RelateFields of matching NSRID rows. T05007 is handled per year:
 * each modified person with a row there has that row rebuilt from their year's T05001 sums. Source
 * rows are picked by RowState, so dsSource must still carry its pending changes when this is
 * called.
 */
using System.Collections;
using System.Data;
using System.Text;

using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class ZCGZAotuUpdate
    {
        public static bool UpdateRelateTable(DataSet dsSource)
        {
            var sbSql = new StringBuilder();
            #region 表信息
            var tiT05008 = new TableInfo(TableName.T05008);
            var tiT05005 = new TableInfo(TableName.T05005);
            var tiT05007 = new TableInfo(TableName.T05007);
            var tiT05011 = new TableInfo(TableName.T05011);
            var tiT05004 = new TableInfo(TableName.T05004);
            #endregion

            //判断本期是否有数据，排除忘了保存的情况
            DataSet dsT05008Old = Declaration.GetThisPeriodData(tiT05008);
            DataSet dsT05005Old = Declaration.GetThisPeriodData(tiT05005);
            DataSet dsT05007Old = Declaration.GetThisPeriodData(tiT05007);
            DataSet dsT05011Old = Declaration.GetThisPeriodData(tiT05011);
            DataSet dsT05004Old = Declaration.GetThisPeriodData(tiT05004);

            //生成where条件
            sbSql.Append(" cYear='" + SysInfo.GSSKSSYear + "' ");
            sbSql.Append(" and cPeriod='" + SysInfo.GSSKSSMonth + "' ");
            sbSql.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            sbSql.Append(" and YXBZ='Y'");
            PTBaseGrid grid_Auto;
            #region 底账表
            //大病医疗，单位名称
            if (dsT05008Old.Tables[0].Rows.Count > 0)
            {
                grid_Auto = new
                PTBaseGrid(tiT05008, false, false, sbSql.ToString());
                AutoUpdateTable(grid_Auto, tiT05008, dsSource);
            }
            //无偿提供住房，单位名称
            if (dsT05005Old.Tables[0].Rows.Count > 0)
            {
                grid_Auto = new PTBaseGrid(tiT05005, false, false, sbSql.ToString());
                AutoUpdateTable(grid_Auto, tiT05005, dsSource);
            }
            //全年一次性奖金底账
            if (dsT05011Old.Tables[0].Rows.Count > 0)
            {
                grid_Auto = new PTBaseGrid(tiT05011, false, false, sbSql.ToString());
                AutoUpdateTable(grid_Auto, tiT05011, dsSource);
            }

            //红利所得底账
            if (dsT05004Old.Tables[0].Rows.Count > 0)
            {
                grid_Auto = new PTBaseGrid(tiT05004, false, false, sbSql.ToString());
                AutoUpdateTable(grid_Auto, tiT05004, dsSource);
            }
            #endregion
            #region 台账表

            //单位缴纳补充养老保险，单位名称
            if (dsT05007Old.Tables[0].Rows.Count > 0)
            {
                // No cPeriod here, so the grid holds the taxpayer's whole year of T05007 rows.
                string strWhere = "  cYear='" + SysInfo.GSSKSSYear + "' ";
                strWhere += " and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'";
                strWhere += " and YXBZ='Y'";
                grid_Auto = new PTBaseGrid(tiT05007, false, false,
                    strWhere);
                for (int i = 0; i < dsSource.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dsSource.Tables[0].Rows[i];
                    // A person is rebuilt only if the year already holds a T05007 row with their
                    // NSRID.
                    if (dr.RowState == DataRowState.Modified)
                    {
                        // NSRID is inserted as a bare number, e.g. 57 gives the filter NSRID=57.
                        DataRow[] rest = grid_Auto.GridDataSet.Tables[0].Select(" NSRID=" + dr["NSRID"]);
                        if (rest.Length > 0)//删除做为重新生成的条件
                        {
                            // The person's row is deleted and rebuilt from their year-wide T05001
                            // sums, then recalculated. If no sums are found, the deletion is still
                            // saved.
                            DataSet dis = PTSHY.GetWholeYearT05001SumData(dr["ZJLX_DM"].ToString(), dr["F05001004"].ToString());
                            if (dis.Tables[0].Rows.Count > 0)
                            {
                                // Fresh ID from SysInfo for the rebuilt row.
                                long lsid = SysInfo.GetAvailableID();
                                // Only the first grouped sum row is used;
                                // GetWholeYearT05001SumData returns one row per distinct identity
                                // combination.
                                grid_Auto.Add(tiT05007, dis.Tables[0].Rows[0], lsid);
                                // Recalculated before the old row is deleted: until then the
                                // new row's grid handle is its table index, as the engine needs.
                                int y = grid_Auto.GridDataSet.Tables[0].Rows.Count - 1;
                                grid_Auto.InitTZExpressEngine(y);
                                grid_Auto.TableAutoCalculate(y, tiT05007.ColNameAotu);
                            }
                            // Only the first match is deleted; the deletion and the added row are
                            // saved together by UpdateData.
                            rest[0].Delete();
                            grid_Auto.UpdateData();//这样做的目的是因为本期决定数据相对较少。直接生成、重新算反而好
                        }
                    }
                }

            }
            #endregion
            // The result is true on every path that returns.
            return true;
        }


        private static void AutoUpdateTable(PTBaseGrid grid_Auto, TableInfo ti, DataSet dsSource)
        {
            // With no rows in the target grid, nothing is copied and UpdateData is not called.
            if (grid_Auto.GridDataSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsSource.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dsSource.Tables[0].Rows[i];
                    // Unlike the T05007 path, added rows are handled too; deleted rows are
                    // skipped because their values cannot be read.
                    if (dr.RowState != DataRowState.Unchanged && dr.RowState != DataRowState.Deleted)
                    {
                        // Every target row with the same NSRID is updated, compared as strings, so
                        // this costs source rows times target rows.
                        for (int y = 0; y < grid_Auto.GridDataSet.Tables[0].Rows.Count; y++)
                        {
                            DataRow drG = grid_Auto.GridDataSet.Tables[0].Rows[y];
                            if (drG["NSRID"].ToString() == dr["NSRID"].ToString())//按人员更新
                            {
                                foreach (DictionaryEntry de in ti.RelateFields)
                                {
                                    // Each RelateFields entry maps a target column (Key) to a
                                    // source column (Value); e.g. an entry A→B sets drG["A"] from
                                    // dr["B"].
                                    drG[de.Key.ToString()] = dr[de.Value.ToString()];
                                }
                                // The engine is set up for row y before TableAutoCalculate
                                // recalculates it with ti.ColNameAotu from the copied values.
                                grid_Auto.InitTZExpressEngine(y);
                                grid_Auto.TableAutoCalculate(y, ti.ColNameAotu);
                            }
                        }
                    }
                }
                grid_Auto.UpdateData();//这样做的目的是因为本期决定数据相对较少。直接生成、重新算反而好
            }
        }
    }
}
