/*
 * Edits one car/ship tax record held in a DataRow and writes it to TblCarShipInfo. The record is
 * either a new row or an existing row in a DevExpress grid. Constructors bind the row, and
 * GetRowDataIntoCCInfoForm copies an existing row into the controls. Each control's change handler
 * sets isChanged. Saving runs CheckValidity, then GetFieldDataForDB copies the controls into the
 * row, turning combo descriptions into codes through CarShipTaxCfg. SaveCCInfoRowIntoDB then
 * builds an insert or an update, and TransFieldDataForGridRow turns the codes back into
 * descriptions so the grid shows text. Previous/Next, Exit and closing the form all offer to save
 * pending changes first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.DataProveder.Service;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.BaseClasses;
using DevExpress.XtraGrid.Columns;

namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class FormAddCarShipInfo : Form
    {
        #region 私有字段
        /// <summary>
        /// Grid whose rows the form steps through in edit mode; m_RowHandle is a row handle of this
        /// view.
        /// </summary>
        GridView grdv_CCInfo;
        /// <summary>
        /// DataSet whose first table supplies the blank row in add mode.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Row being edited. Controls are copied into it before saving; it holds codes while the
        /// SQL is built and descriptions again afterwards.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Grid handle of dr in edit mode; it stays 0 in add mode. Previous/Next shift it by one,
        /// and SetButtonEnabled compares it with the grid's row count.
        /// </summary>
        int m_RowHandle;
        /// <summary>
        /// Set by every control change handler and cleared after a load or a successful save. While
        /// false, SaveCCInfoRowIntoDB refuses to write and the exit paths skip their prompt.
        /// </summary>
        bool isChanged;
        /// <summary>
        /// True only from the add-mode constructor. It selects insert over update and triggers the
        /// lock-all-inputs step after a successful save.
        /// </summary>
        bool isNew;
        /// <summary>
        /// Only the insert statement writes this value, into column BXGSSBSKSSNY; the update
        /// statement leaves that column as it is.
        /// </summary>
        private string str_bxgssbskssny = "";//保险公司申报收款年月
        #endregion

        /// <summary>
        /// 获取或设置变量，保险公司申报收款年月
        /// </summary>
        public string strbxgssbskssny
        {
            set
            {
                this.str_bxgssbskssny = value;
            }
            get
            {
                return str_bxgssbskssny;
            }
        }
        /// <summary>
        /// Add mode: there is no grid position, so the navigation buttons are hidden and disabled.
        /// The row comes from NewRow, which has the table's schema but is not added to the table by
        /// that call.
        /// </summary>
        public FormAddCarShipInfo(DataSet ds, GridView grdv_CCInfo)
        {
            InitializeComponent();
            isNew = true;
            btnPrevious.Enabled = false;
            btnPrevious.Visible = false;
            btnNext.Enabled = false;
            btnNext.Visible = false;

            this.ds = ds;
            this.grdv_CCInfo = grdv_CCInfo;
            dr = ds.Tables[0].NewRow();
        }

        /// <summary>
        /// Edit mode: rowHandle is the grid handle of the row to edit.
        /// </summary>
        public FormAddCarShipInfo(int rowHandle, DataSet ds, GridView grdv_CCInfo)
        {
            InitializeComponent();
            m_RowHandle = rowHandle;
            this.grdv_CCInfo = grdv_CCInfo;
            this.ds = ds;
            // dr and drRes come from the same handle; drRes only feeds the initial load, while dr
            // is the row later written by GetFieldDataForDB.
            dr = grdv_CCInfo.GetDataRow(rowHandle);
            DataRow drRes = grdv_CCInfo.GetDataRow(rowHandle);
            // The engine number is read-only while editing because the update statement finds the
            // record by FDJHM in its where clause.
            this.textBox_FDJHM.ReadOnly = true;
            // Save starts disabled; any control change handler turns it back on.
            btnSave.Enabled = false;
            GetRowDataIntoCCInfoForm(drRes);
            this.Text = "修改车船信息";
        }
        /// <summary>
        /// 将修改车船信息的相关数据放到表单域中
        /// </summary>
        /// <param name="dr">车船信息数据行</param>
        public void GetRowDataIntoCCInfoForm(DataRow dr)
        {
            // Navigation buttons are refreshed on every load, since FocusRowChanged calls this
            // method after moving m_RowHandle.
            SetButtonEnabled();

            // Each column goes through ToString, so a DBNull value arrives as an empty string and
            // clears the control. The combos are set through Text, so the row must hold
            // description text, which TransFieldDataForGridRow restores after a save.
            if (dr["CCPH"].ToString() != null)
            {
                this.textBox_CCPH.Text = dr["CCPH"].ToString();
            }
            if (dr["NSRMC"].ToString() != null)
            {
                this.textBox_NSRMC.Text = dr["NSRMC"].ToString();
            }
            if (dr["YZSBM"].ToString() != null)
            {
                this.textBox_YZSBM.Text = dr["YZSBM"].ToString();
            }
            if (dr["YZLB"].ToString() != null)
            {
                this.comboBox_YZLB.Text = dr["YZLB"].ToString();
            }
            if (dr["SFZJLB"].ToString() != null)
            {
                this.comboBox_SFZJLB.Text = dr["SFZJLB"].ToString();
            }
            if (dr["CLSBDM"].ToString() != null)
            {
                this.textBox_CLSBDM.Text = dr["CLSBDM"].ToString();
            }
            if (dr["ZBZL"].ToString() != null)
            {
                this.textBox_ZBZL.Text = dr["ZBZL"].ToString();
            }
            // The date is the one field guarded against DBNull, because Convert.ToDateTime cannot
            // convert it. A null date leaves the picker at its previous value.
            if (dr["CSDJRQ"] != DBNull.Value)
            {
                dateTimePicker_CSDJRQ.Value = Convert.ToDateTime(dr["CSDJRQ"]);
            }
            if (dr["ZWS"].ToString() != null)
            {
                this.textBox_ZWS.Text = dr["ZWS"].ToString();
            }
            if (dr["PQL"].ToString() != null)
            {
                this.textBox_PQL.Text = dr["PQL"].ToString();
            }
            if (dr["FDJHM"].ToString() != null)
            {
                this.textBox_FDJHM.Text = dr["FDJHM"].ToString();
            }
            if (dr["CPXH"].ToString() != null)
            {
                this.textBox_CPXH.Text = dr["CPXH"].ToString();
            }
            if (dr["JDCZL"].ToString() != null)
            {
                this.comboBox_JDCZL.Text = dr["JDCZL"].ToString();
            }
            if (dr["RLZL"].ToString() != null)
            {
                this.comboBox_RLZL.Text = dr["RLZL"].ToString();
            }
            if (dr["BZ"].ToString() != null)
            {
                this.textBox_BZ.Text = dr["BZ"].ToString();
            }
            // Assigning control values above fires the change handlers, which set isChanged;
            // resetting it here makes a freshly loaded row count as unchanged.
            isChanged = false;
        }
        private void SetButtonEnabled()
        {
            // Example with 5 grid rows: handle 0 disables Previous, handle 4 (RowCount - 1)
            // disables Next, and handle 2 enables both.
            if (m_RowHandle <= 0)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            if (m_RowHandle >= grdv_CCInfo.RowCount - 1)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// 必填数据的检查
        /// </summary>
        private bool CheckDataNeeded()
        {
            // Checks run in a fixed order and stop at the first missing required value, showing
            // one message box and returning false. The method returns true only when every check
            // passes.
            bool checkData = false;

            if (this.textBox_NSRMC.Text == string.Empty)
            {
                MessageBox.Show("纳税人名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.textBox_YZSBM.Text == string.Empty)
            {
                MessageBox.Show("业主识别码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.comboBox_YZLB.Text == string.Empty)
            {
                MessageBox.Show("业主分类不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            // An identity document type is required only for an individual owner; an owner of type
            // unit may leave it blank.
            if (this.comboBox_YZLB.Text == "个人" && this.comboBox_SFZJLB.Text.ToString() == string.Empty)
            {
                MessageBox.Show("业主分类为个人时，身份证件类别不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.textBox_CLSBDM.Text == string.Empty)
            {
                MessageBox.Show("车辆识别代码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.dateTimePicker_CSDJRQ.Text.ToString() == string.Empty)
            {
                MessageBox.Show("初始登记日期不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.comboBox_JDCZL.Text == string.Empty)
            {
                MessageBox.Show("机动车种类不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            // Required fields depend on the vehicle type: truck, trailer and other vehicles need
            // curb weight; bus needs seats; passenger car needs displacement; trailer needs a
            // plate. Curb weight starts as "0.000" from the designer, so it is empty only if the
            // user clears it.
            if (this.comboBox_JDCZL.Text == "货车" || this.comboBox_JDCZL.Text.ToString() == "挂车" || this.comboBox_JDCZL.Text.ToString() == "其他车辆")
            {
                if (this.textBox_ZBZL.Text == string.Empty)
                {
                    MessageBox.Show("货车/挂车/其他车辆，必填整备质量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return checkData;
                }
            }
            if (this.comboBox_JDCZL.Text == "客车" && this.textBox_ZWS.Text == string.Empty)
            {
                MessageBox.Show("客车必填座位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.comboBox_JDCZL.Text == "乘用车" && this.textBox_PQL.Text == string.Empty)
            {
                MessageBox.Show("乘用车必填排气量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.comboBox_JDCZL.Text == "挂车" && this.textBox_CCPH.Text == string.Empty)
            {
                MessageBox.Show("挂车的车船牌号为必填项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            // Every type except trailer needs an engine number. For a trailer it may stay blank
            // because GetCCInfo fills it from the plate number.
            if (this.comboBox_JDCZL.Text != "挂车" && this.textBox_FDJHM.Text == string.Empty)
            {
                MessageBox.Show("非挂车发动机号码必填", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            if (this.comboBox_RLZL.Text == string.Empty)
            {
                MessageBox.Show("燃料种类必填", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkData;
            }
            checkData = true;
            return checkData;
        }

        /// <summary>
        /// 检查填写数据是否符合条件
        /// </summary>
        /// <returns>bool true or false</returns>
        private bool CheckDataConditions()
        {
            // Second-stage check, run only after CheckDataNeeded passes; the first failure shows a
            // message and returns false. Length limits compare String.Length: a 31-character plate
            // is rejected, while 30 characters pass.
            bool checkDataConditions = false;

            if (this.textBox_CCPH.Text.Length > 30)
            {
                MessageBox.Show("车船牌号不能超过30个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_NSRMC.Text.Length > 200)
            {
                MessageBox.Show("纳税人名称长度不能超过200个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_YZSBM.Text.Length > 20)
            {
                MessageBox.Show("业主识别码不能超过20个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            // Owner category must be exactly one of the two trimmed descriptions offered in the
            // combo.
            if (this.comboBox_YZLB.Text.ToString().Trim() != "个人" && this.comboBox_YZLB.Text.ToString().Trim() != "单位")
            {
                MessageBox.Show("业主类别错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            // The document type is checked against the five listed descriptions only when the
            // owner is an individual; a unit owner's value is not checked here.
            if (this.comboBox_YZLB.Text.ToString().Trim() == "个人"
                        && this.comboBox_SFZJLB.Text.ToString().Trim() != "居民身份证"
            && this.comboBox_SFZJLB.Text.ToString().Trim() != "中国护照"
            && this.comboBox_SFZJLB.Text.ToString().Trim() != "军官证"
            && this.comboBox_SFZJLB.Text.ToString().Trim() != "士兵证"
            && this.comboBox_SFZJLB.Text.ToString().Trim() != "港澳居民来往内地通行证"
               )
            {
                MessageBox.Show(string.Format("身份证件类别错误{0}", this.comboBox_SFZJLB.Text.ToString().Trim()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_CLSBDM.Text.Length > 20)
            {
                MessageBox.Show("车辆识别代码不能超过20个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            // Seat count is limited by length and by the absence of a dot. "12" passes, "5.0"
            // fails, and an 11-character value fails.
            if (this.textBox_ZWS.Text.Length > 10 || this.textBox_ZWS.Text.IndexOf('.') != -1)
            {
                MessageBox.Show(string.Format("座位数为最大10位的正整数，当前值为{0}", this.textBox_ZWS.Text), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_PQL.Text.Length > 10)
            {
                MessageBox.Show("排气量长度不能超过10个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_FDJHM.Text.Length > 50)
            {
                MessageBox.Show("发动机号码长度不能超过50个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_CPXH.Text.Length > 50)
            {
                MessageBox.Show("厂牌型号长度不能超过10个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            // Vehicle type, and fuel type below, must equal one of the descriptions the designer
            // put into their combos, excluding the empty first entry.
            if (this.comboBox_JDCZL.Text.ToString().Trim() != "乘用车"
                && this.comboBox_JDCZL.Text.ToString().Trim() != "客车"
                            && this.comboBox_JDCZL.Text.ToString().Trim() != "货车"
                            && this.comboBox_JDCZL.Text.ToString().Trim() != "挂车"
                            && this.comboBox_JDCZL.Text.ToString().Trim() != "摩托车"
                               && this.comboBox_JDCZL.Text.ToString().Trim() != "其他车辆"
                               )
            {
                MessageBox.Show(string.Format("机动车种类错误{0}", this.comboBox_JDCZL.Text.ToString().Trim()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.comboBox_RLZL.Text.ToString().Trim() != "汽油"
                && this.comboBox_RLZL.Text.ToString().Trim() != "柴油"
                && this.comboBox_RLZL.Text.ToString().Trim() != "电"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "混合油"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "天然气"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "液化石油气"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "甲醇"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "乙醇"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "太阳能"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "混合动力"
                            && this.comboBox_RLZL.Text.ToString().Trim() != "无"
                               && this.comboBox_RLZL.Text.ToString().Trim() != "其他"
                               )
            {
                MessageBox.Show(string.Format("燃料种类错误{0}", this.comboBox_RLZL.Text.ToString().Trim()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            if (this.textBox_BZ.Text.Length > 250)
            {
                MessageBox.Show("备注长度不能超过250个字节", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return checkDataConditions;
            }
            checkDataConditions = true;
            return checkDataConditions;

        }

        /// <summary>
        /// 汇总检查填写数据是否符合要求
        /// </summary>
        /// <returns>bool--true or false</returns>
        private bool CheckValidity()
        {
            // CheckDataConditions runs only when CheckDataNeeded succeeded, so one attempt shows
            // at most one message.
            bool checkValidity = false;

            checkValidity = CheckDataNeeded();//必填数据检查
            if (checkValidity)
            {
                checkValidity = CheckDataConditions();//检查填写数据是否符合条件
            }
            return checkValidity;
        }
        /// <summary>
        /// 将车船信息的填写/修改数据存储在表单域中
        /// </summary>
        private void GetCCInfo()
        {
            // Each text field is trimmed and written only when it differs from the row's current
            // text. Unchanged columns therefore keep their original value and type.
            if (this.dr["CCPH"].ToString().Trim() != this.textBox_CCPH.Text.Trim())
            {
                this.dr["CCPH"] = this.textBox_CCPH.Text.Trim();
            }
            if (this.dr["CLSBDM"].ToString().Trim() != this.textBox_CLSBDM.Text.Trim())
            {
                this.dr["CLSBDM"] = this.textBox_CLSBDM.Text.Trim();
            }
            if (this.dr["ZBZL"].ToString().Trim() != this.textBox_ZBZL.Text.Trim())
            {
                this.dr["ZBZL"] = this.textBox_ZBZL.Text.Trim();
            }
            // The date is stored as the picker's display text, formatted by the designer as
            // yyyy-MM-dd, and that string later goes into the SQL.
            if (this.dr["CSDJRQ"].ToString().Trim() != this.dateTimePicker_CSDJRQ.Text.Trim())
            {
                this.dr["CSDJRQ"] = this.dateTimePicker_CSDJRQ.Text.Trim();
            }
            if (this.dr["ZWS"].ToString().Trim() != this.textBox_ZWS.Text.ToString().Trim())
            {
                this.dr["ZWS"] = this.textBox_ZWS.Text.ToString().Trim();
            }
            if (this.dr["PQL"].ToString().Trim() != this.textBox_PQL.Text.Trim())
            {
                this.dr["PQL"] = this.textBox_PQL.Text.Trim();
            }
            // Trailer with an empty engine box: the plate number is copied into the box before the
            // comparison below, so FDJHM is written with the plate. Example: trailer plate P with
            // a blank engine box gives FDJHM = P, and the box shows P too.
            if (this.textBox_FDJHM.Text == string.Empty && this.comboBox_JDCZL.Text == "挂车")
            {
                this.textBox_FDJHM.Text = this.textBox_CCPH.Text;
            }
            if (this.dr["FDJHM"].ToString().Trim() != this.textBox_FDJHM.Text.Trim())
            {
                this.dr["FDJHM"] = this.textBox_FDJHM.Text.Trim();
            }
            if (this.dr["CPXH"].ToString().Trim() != this.textBox_CPXH.Text.Trim())
            {
                this.dr["CPXH"] = this.textBox_CPXH.Text.Trim();
            }
            // Combo descriptions become codes through CarShipTaxCfg, looked up by description and
            // code type. The row then holds the code as a string, which the SQL stores. A
            // description outside the list leaves the column unchanged.
            if ("乘用车" == this.comboBox_JDCZL.Text.Trim()
                || "客车" == this.comboBox_JDCZL.Text.Trim()
                || "货车" == this.comboBox_JDCZL.Text.Trim()
                || "挂车" == this.comboBox_JDCZL.Text.Trim()
                || "摩托车" == this.comboBox_JDCZL.Text.Trim()
                || "其他车辆" == this.comboBox_JDCZL.Text.Trim())
            {
                string strJDCZL = CarShipTaxCfg.GetMapDetailByDescnType(this.comboBox_JDCZL.Text.Trim(), Tag_enCodeType.JDCZL).iCode.ToString();
                this.dr["JDCZL"] = strJDCZL;
            }
            // Fuel type is translated the same way, over all twelve non-empty designer entries.
            if ("汽油" == this.comboBox_RLZL.Text.Trim()
                || "柴油" == this.comboBox_RLZL.Text.Trim()
                || "电" == this.comboBox_RLZL.Text.Trim()
                || "混合油" == this.comboBox_RLZL.Text.Trim()
                || "天然气" == this.comboBox_RLZL.Text.Trim()
                || "液化石油气" == this.comboBox_RLZL.Text.Trim()
                || "甲醇" == this.comboBox_RLZL.Text.Trim()
                || "乙醇" == this.comboBox_RLZL.Text.Trim()
                || "太阳能" == this.comboBox_RLZL.Text.Trim()
                || "混合动力" == this.comboBox_RLZL.Text.Trim()
                || "无" == this.comboBox_RLZL.Text.Trim()
                || "其他" == this.comboBox_RLZL.Text.Trim())
            {
                string strRLZL = CarShipTaxCfg.GetMapDetailByDescnType(this.comboBox_RLZL.Text.Trim(), Tag_enCodeType.RLZL).iCode.ToString();
                this.dr["RLZL"] = strRLZL;
            }
            if (this.dr["BZ"].ToString().Trim() != this.textBox_BZ.Text.Trim())
            {
                this.dr["BZ"] = this.textBox_BZ.Text.Trim();
            }
        }
        /// <summary>
        /// 将业主信息的填写/修改数据存储在表单域中
        /// </summary>
        private void GetYZInfo()
        {
            // Owner name and identifier follow GetCCInfo's write-only-if-different rule; owner
            // category and document type are converted to codes like vehicle and fuel types.
            if (this.dr["NSRMC"].ToString().Trim() != this.textBox_NSRMC.Text.Trim())
            {
                this.dr["NSRMC"] = this.textBox_NSRMC.Text.Trim();
            }
            if (this.dr["YZSBM"].ToString().Trim() != this.textBox_YZSBM.Text.Trim())
            {
                this.dr["YZSBM"] = this.textBox_YZSBM.Text.Trim();
            }
            if ("单位" == this.comboBox_YZLB.Text.Trim()
             || "个人" == this.comboBox_YZLB.Text.Trim())
            {
                string strYZLB = CarShipTaxCfg.GetMapDetailByDescnType(this.comboBox_YZLB.Text.Trim(), Tag_enCodeType.YZLB).iCode.ToString();
                this.dr["YZLB"] = strYZLB;
            }
            // The document type is converted only when it is one of the five descriptions. A blank
            // type, allowed for a unit owner, leaves the row's SFZJLB unchanged.
            if ("居民身份证" == this.comboBox_SFZJLB.Text.Trim()
                || "中国护照" == this.comboBox_SFZJLB.Text.Trim()
                || "军官证" == this.comboBox_SFZJLB.Text.Trim()
                || "士兵证" == this.comboBox_SFZJLB.Text.Trim()
                || "港澳居民来往内地通行证" == this.comboBox_SFZJLB.Text.Trim())
            {
                string strSFZJLB = CarShipTaxCfg.GetMapDetailByDescnType(this.comboBox_SFZJLB.Text.Trim(), Tag_enCodeType.SFZJLB).iCode.ToString();
                this.dr["SFZJLB"] = strSFZJLB;
            }
        }
        /// <summary>
        /// 将数据存入字段中
        /// </summary>
        private void GetFieldDataForDB()
        {
            // Both parts must run before SaveCCInfoRowIntoDB, which reads every column it stores
            // from dr.
            GetCCInfo();
            GetYZInfo();
        }
        #region datagrid相关方法、属性
        /// <summary>
        /// 将车船信息的存储数据转换为展示数据
        /// </summary>
        private void TransFieldDataForGridRow()
        {
            // Reverses the conversions in GetCCInfo and GetYZInfo: a coded column holding one of
            // the listed code strings is parsed and replaced by its description, so the grid row
            // shows text again. Any value not in a column's list stays as it is.
            if ("201" == this.dr["SFZJLB"].ToString()
                    || "227" == this.dr["SFZJLB"].ToString()
                    || "202" == this.dr["SFZJLB"].ToString()
                    || "204" == this.dr["SFZJLB"].ToString()
                    || "210" == this.dr["SFZJLB"].ToString())
            {
                int iSFZJLB = int.Parse(this.dr["SFZJLB"].ToString());
                string strSFZJLB = CarShipTaxCfg.GetMapDetailByCodenType(iSFZJLB, Tag_enCodeType.SFZJLB).strDESCRIPTION;
                this.dr["SFZJLB"] = strSFZJLB;
            }
            if ("1" == this.dr["YZLB"].ToString()
                || "2" == this.dr["YZLB"].ToString())
            {
                int iYZLB = int.Parse(this.dr["YZLB"].ToString());
                string strYZLB = CarShipTaxCfg.GetMapDetailByCodenType(iYZLB, Tag_enCodeType.YZLB).strDESCRIPTION;
                this.dr["YZLB"] = strYZLB;
            }
            if ("10" == this.dr["RLZL"].ToString()
                || "20" == this.dr["RLZL"].ToString()
                || "30" == this.dr["RLZL"].ToString()
                || "40" == this.dr["RLZL"].ToString()
                || "90" == this.dr["RLZL"].ToString())
            {
                int iRLZL = int.Parse(this.dr["RLZL"].ToString());
                string strRLZL = CarShipTaxCfg.GetMapDetailByCodenType(iRLZL, Tag_enCodeType.RLZL).strDESCRIPTION;
                this.dr["RLZL"] = strRLZL;
            }
            if ("10" == this.dr["JDCZL"].ToString()
                || "20" == this.dr["JDCZL"].ToString()
                || "30" == this.dr["JDCZL"].ToString()
                || "40" == this.dr["JDCZL"].ToString()
                || "50" == this.dr["JDCZL"].ToString()
                || "90" == this.dr["JDCZL"].ToString())
            {
                int iJDCZL = int.Parse(this.dr["JDCZL"].ToString());
                string strJDCZL = CarShipTaxCfg.GetMapDetailByCodenType(iJDCZL, Tag_enCodeType.JDCZL).strDESCRIPTION;
                this.dr["JDCZL"] = strJDCZL;
            }
        }

        /// <summary>
        /// 将字段数据存入内存中的行属性  
        /// </summary>
        /// <returns>true--检查数据带回正确值并存入内存中；false--检查数据失败</returns>
        private bool UpdateRowsForDB()
        {
            // Validation runs first and dr is filled only on success, so a rejected form leaves dr
            // as it was.
            if (!CheckValidity())
            {
                return false;
            }
            GetFieldDataForDB();
            return true;
        }
        #endregion

        #region 按钮 Click Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The statement is built only after the row has been filled, because
            // SaveCCInfoRowIntoDB reads its values from dr.
            if (UpdateRowsForDB())//检查录入值是否合格并存入行对象中
            {
                SaveCCInfoRowIntoDB();//合格则存入数据库
            }
        }

        /// <summary>
        /// 将值转为SQL字符串常量内容（单引号转义）
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. null becomes empty, and DBNull.Value goes through ToString, which
            // gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 将车船数据行存储到DB
        /// </summary>
        private void SaveCCInfoRowIntoDB()
        {
            string currCommand = "";
            // Nothing is written unless a change handler has fired since the last load or save.
            if (!isChanged)
            {
                MessageBox.Show("内容没有变化，没有需要保存的数据!");
                return;
            }
            // The insert writes all fifteen row columns plus strbxgssbskssny. The update sets the
            // same fifteen columns but not BXGSSBSKSSNY.
            if (isNew)
            {
                currCommand = "insert into TblCarShipInfo(CCPH, NSRMC, YZSBM, YZLB, SFZJLB, CLSBDM, ZBZL, CSDJRQ, ZWS, PQL, FDJHM, CPXH, JDCZL, RLZL, BZ, BXGSSBSKSSNY) values('"
                                   + SqlText(dr["CCPH"]) + "', '" + SqlText(dr["NSRMC"]) + "', '" + SqlText(dr["YZSBM"]) + "', '" + SqlText(dr["YZLB"]) + "', '" + SqlText(dr["SFZJLB"]) + "', '" + SqlText(dr["CLSBDM"]) + "', '" + SqlText(dr["ZBZL"])
                                   + "', '" + SqlText(dr["CSDJRQ"]) + "', '" + SqlText(dr["ZWS"]) + "', '" + SqlText(dr["PQL"]) + "', '" + SqlText(dr["FDJHM"]) + "', '" + SqlText(dr["CPXH"]) + "', '" + SqlText(dr["JDCZL"])
                                   + "', '" + SqlText(dr["RLZL"]) + "', '" + SqlText(dr["BZ"]) + "', '" + SqlText(strbxgssbskssny) + "')";
            }
            else
            {
                // The where clause uses the row's FDJHM. In edit mode that box is read-only, so
                // the key is the value loaded from the grid row.
                currCommand = "update TblCarShipInfo set CCPH='" + SqlText(dr["CCPH"])
                    + "', NSRMC='" + SqlText(dr["NSRMC"])
                    + "', YZSBM='" + SqlText(dr["YZSBM"])
                    + "', YZLB='" + SqlText(dr["YZLB"])
                    + "', SFZJLB='" + SqlText(dr["SFZJLB"])
                    + "', CLSBDM='" + SqlText(dr["CLSBDM"])
                    + "', ZBZL='" + SqlText(dr["ZBZL"])
                    + "', CSDJRQ= '" + SqlText(dr["CSDJRQ"])
                    + "', ZWS='" + SqlText(dr["ZWS"])
                    + "', PQL='" + SqlText(dr["PQL"])
                    + "', FDJHM='" + SqlText(dr["FDJHM"])
                    + "', CPXH='" + SqlText(dr["CPXH"])
                    + "', JDCZL='" + SqlText(dr["JDCZL"])
                    + "', RLZL='" + SqlText(dr["RLZL"])
                    + "', BZ='" + SqlText(dr["BZ"])
                    + "' where FDJHM='" + SqlText(dr["FDJHM"]) + "'";
            }
            // The command runs through the shared DataProviderService instance, and its bool
            // result picks the branch below.
            DataProviderService dataProv =
                Singleton<DataProviderService>.Instance;
            if (dataProv.ExcuteCommandWithNonData(currCommand))
            {
                // Codes go back to descriptions only after the SQL has been built and run, and
                // this happens in both outcomes. The grid row then shows text, and a later
                // GetRowDataIntoCCInfoForm can set the combos by Text.
                TransFieldDataForGridRow();

                MessageBox.Show("保存成功!");
                // After a successful insert every input is locked and Save is disabled. isNew
                // stays true, so the form remains a read-only view of the added record.
                if (isNew)
                {
                    this.textBox_CCPH.ReadOnly = true;
                    this.textBox_CLSBDM.ReadOnly = true;
                    this.textBox_ZBZL.ReadOnly = true;
                    this.dateTimePicker_CSDJRQ.Enabled = false;
                    this.textBox_ZWS.ReadOnly = true;
                    this.textBox_PQL.ReadOnly = true;
                    this.textBox_FDJHM.ReadOnly = true;
                    this.textBox_CPXH.ReadOnly = true;
                    this.comboBox_JDCZL.Enabled = false;
                    this.comboBox_RLZL.Enabled = false;
                    this.textBox_BZ.ReadOnly = true;
                    this.textBox_NSRMC.ReadOnly = true;
                    this.comboBox_YZLB.Enabled = false;
                    this.textBox_YZSBM.ReadOnly = true;
                    this.comboBox_SFZJLB.Enabled = false;
                }
                btnSave.Enabled = false;
                isChanged = false;
            }
            else
            {
                TransFieldDataForGridRow();
                MessageBox.Show("保存失败!");
            }
        }

        /// <summary>
        /// 点击退出按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            //判断是否有改变的行数据存在?
            if (isChanged)
            {
                //判断内容是否写入DB
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    // Yes runs the same validate-then-save path as the Save button. If validation
                    // fails, the edits are still dropped, because the flag is cleared next.
                    if (UpdateRowsForDB()) SaveCCInfoRowIntoDB();

                }
                // Clearing the flag before Close stops FormAddCCXX_FormClosing from asking the
                // same question a second time.
                this.isChanged = false;
            }
            isNew = false;
            Close();
        }
        /// <summary>
        /// 点击上一条按钮
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            FocusRowChanged(false);

        }
        /// <summary>
        /// 点击下一条按钮
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            FocusRowChanged(true);
        }

        /// <summary>
        ///转换当前焦点行
        /// </summary>
        /// <param name="isMoveNext">是否为向下Move</param>
        private void FocusRowChanged(bool isMoveNext)
        {
            // Unsaved changes trigger a prompt before moving. On No nothing is copied into dr, and
            // the load below clears isChanged, so the edits are discarded.
            if (isChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    if (UpdateRowsForDB()) SaveCCInfoRowIntoDB();
                    this.isChanged = false;
                }
            }
            // m_RowHandle and the grid's focus move together by one. The enabled state set by
            // SetButtonEnabled keeps the handle from stepping past either end.
            if (isMoveNext)
            {
                m_RowHandle++;
                grdv_CCInfo.MoveNext();
            }
            else
            {
                m_RowHandle--;
                grdv_CCInfo.MovePrev();
            }

            // dr is re-pointed at the new row so that a later save writes into it rather than into
            // the previous one.
            dr = grdv_CCInfo.GetDataRow(m_RowHandle);
            GetRowDataIntoCCInfoForm(dr);
        }
        #endregion

        #region 表单故鄙Click Event
        /// <summary>
        /// Runs however the form is closed; after Exit the flag is already clear. Yes saves as
        /// elsewhere and No only clears the flag. Closing is never cancelled here.
        /// </summary>
        private void FormAddCCXX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isChanged)
            {
                if (MessageDialog.Show(1070502) == DialogResult.Yes)
                {
                    if (UpdateRowsForDB()) SaveCCInfoRowIntoDB();
                    this.isChanged = false;
                }
                else
                {
                    isChanged = false;
                }
            }
        }
        #endregion

        #region 控件 Change Event
        /// <summary>
        /// Every editable control has a handler like this one that marks the form changed and
        /// enables Save. These handlers also fire when the code itself assigns values, which is why
        /// loads reset isChanged afterwards.
        /// </summary>
        private void textBox_CCPH_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_CLSBDM_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_ZBZL_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void dateTimePicker_CSDJRQ_ValueChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_ZWS_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_PQL_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_FDJHM_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_CPXH_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Combos report changes through SelectedIndexChanged rather than TextChanged.
        /// </summary>
        private void comboBox_JDCZL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void comboBox_RLZL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_BZ_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_NSRMC_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// The designer wires this handler to comboBox_YZLB.
        /// </summary>
        private void comboBox_YZFL_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void textBox_YZSBM_TextChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }

        private void comboBox_SFZJLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isChanged = true;
            this.btnSave.Enabled = true;
        }
        #endregion
    }
}
