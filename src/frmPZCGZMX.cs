/*
 * Edits one row of the grid's first DataTable as a wage-income detail form, with identity fields
 * shown as labels and amounts in spin editors. On load, and after each Previous/Next move,
 * InitShowData fills the controls while isFirst is true, so the EditValueChanged handlers stay
 * idle during the fill. After that, each edited amount goes straight into the row. The grid
 * recalculates that column with TableAutoCalculate, and setCalculateData shows every stored value
 * again, including the derived ones. dtSave keeps a one-row snapshot used to restore the row when
 * changes are discarded. Saving runs UpdateRow, which copies the controls into the row, then
 * UpdateTable001, which updates related tables and the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class frmPZCGZMX : Form
    {
        /// <summary>
        /// 声明Grid及其相关参数
        /// </summary>
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Caller-supplied parameters; only RowHandle is read from it, in the constructor.
        /// </summary>
        private readonly FormParams param;

        /// <summary>
        /// 当前是否已修改过数据
        /// </summary>
        private bool IsChanged = false;

        /// <summary>
        /// The row currently on screen, reassigned by InitShowData. The edit handlers write into it
        /// directly, so the grid's data changes as the user types, before any save.
        /// </summary>
        private DataRow dr;

        /// <summary>
        /// A one-row table with the grid table's schema. Its single row is the restore point that
        /// ReturnSaveRow copies back on discard. It is refreshed after each move to another row and
        /// after each successful save.
        /// </summary>
        private DataTable dtSave;
        /// <summary>
        /// 是否选中数据
        /// </summary>
        private bool isAlert = false;
        /// <summary>
        /// 为首次双击或点击鼠标
        /// </summary>
        private bool isFirst = false;

        /// <summary>
        /// 行号
        /// </summary>
        private int m_RowHandle;


        /// <summary>
        /// 构造函数 ，初始化模块
        /// </summary>
        /// <param name="fparam">外部传入的参数类</param>
        /// <param name="grid">数据所在的Grid</param>
        public frmPZCGZMX(FormParams fparam, PTBaseGrid grid)
        {
            param = fparam;
            m_grid = grid;
            // Position of the edited row in Tables[0].Rows. After this, only FoucesRowChanged
            // changes it, one step at a time, together with the grid's focused row.
            m_RowHandle = param.RowHandle;
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
        }
        

                /// <summary>
                /// Called with isFirst already true, both from Load and from the navigation
                /// buttons. The control assignments below must not write back into the row, and the
                /// final step clears the flag so that later edits are recorded.
                /// </summary>
                private void InitShowData()
                {
                    // m_RowHandle is used as a plain index into the table's Rows collection. The
                    // row is then passed to Declaration.SetRowDataZero before any of its values
                    // are shown.
                    dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
                    //检查数据值
                    Declaration.SetRowDataZero(dr);

                    SetButtonEnabled();

                    //税法依据
                    TableInfo table001TableInfo = new TableInfo(TableName.dtbDeclaration);
                    // setCalculateData runs at the end of this method and replaces this text with
                    // the row's stored F05001016 value.
                    lblFYKCBZ.Text = Declaration.GetFYKCBZ(table001TableInfo);

                    //设置职工工号，姓名，起止日期，身份证件类型，身份证件号码
                    if (dr["F05001001"] != null)
                    {
                        lblWorkCode.Text = dr["F05001001"].ToString();
                    }
                    // A non-empty F05001030 decides whether the reduction amount can be edited.
                    // The trimmed value "0" disables txtJMSE and any other value enables it. The
                    // raw value is shown in lblJMYYLX, and UpdateRow writes it back
                    // unconditionally.
                    if (dr["F05001030"] != null &&dr["F05001030"].ToString() != "")
                    {
                        if (dr["F05001030"].ToString().Trim() == "0")
                        {
                            txtJMSE.Enabled = false;
                        }
                        else
                        {
                            txtJMSE.Enabled = true;
                        }
                        lblJMYYLX.Text = dr["F05001030"].ToString();
                    }
                    if (dr["F05001003"] != null)
                    {
                        lblIDType.Text = dr["F05001003"].ToString();
                    }
                    if (dr["F05001004"] != null)
                    {
                        lblIDCode.Text = dr["F05001004"].ToString();
                    }
                    if (dr["F05001002"] != null)
                    {
                        lblName.Text = dr["F05001002"].ToString();
                    }
                    if (dr["F05001005"] != null && dr["F05001005"].ToString().Length > 0)
                    {
                        // The stored date is parsed and rebuilt without zero padding. For example,
                        // 2006-08-01 becomes "2006-8-1", and the DateEdit then shows it with its
                        // own display format.
                        DateTime tmpDateTime = System.DateTime.Parse(dr["F05001005"].ToString());
                        dteStart.Text = tmpDateTime.Year + "-" + tmpDateTime.Month + "-" + tmpDateTime.Day;
                    }
                    else
                    {
                        dteStart.Text = string.Empty;
                    }
                    if (dr["F05001006"] != null && dr["F05001006"].ToString().Length > 0)
                    {
                        DateTime tmpDateTime = System.DateTime.Parse(dr["F05001006"].ToString());
                        dteEnd.Text = tmpDateTime.Year + "-" + tmpDateTime.Month + "-" + tmpDateTime.Day;
                    }
                    else
                    {
                        dteEnd.Text = string.Empty;
                    }
                    //根据非计算的值展示需要计算出来的值
                    setCalculateData();

                    // Loading counts as unmodified, so leaving this row right away raises no save
                    // prompt.
                    IsChanged = false;
                    //加载完成
                    isFirst = false;
                }
                /// <summary>
                /// 根据非计算的值展示需要计算出来的值
                /// </summary>
                private void setCalculateData()
                {
                    dr["F05001008"].ToString();
                    // Copies each stored amount and result into its control or label. The handlers
                    // call it after every recalculation, so derived totals, rate, quick deduction
                    // and taxes on screen follow the row.
                    if (dr["F05001008"] != null)
                    {
                        txtGZBNYF.Text = dr["F05001008"].ToString();
                    }
                    if (dr["F05001009"] != null)
                    {
                        txtJBYLBXJ.Text = dr["F05001009"].ToString();
                    }
                    if (dr["F05001010"] != null)
                    {
                        txtYiLiao.Text = dr["F05001010"].ToString();
                    }
                    if (dr["F05001011"] != null)
                    {
                        txtSYBXJ.Text = dr["F05001011"].ToString();
                    }
                    if (dr["F05001012"] != null)
                    {
                        txtZFGJJ.Text = dr["F05001012"].ToString();
                    }
                    if (dr["F05001013"] != null)
                    {
                        txtQTMSSD.Text = dr["F05001013"].ToString();
                    }
                    if (dr["F05001014"] != null)
                    {
                        lblMSXMHJ.Text = dr["F05001014"].ToString();
                    }
                    if (dr["F05001015"] != null)
                    {
                        txtQTBZSSD.Text = dr["F05001015"].ToString();
                    }
                    if (dr["F05001016"] != null)
                    {
                        lblFYKCBZ.Text = dr["F05001016"].ToString();
                    }
                    dr["F05001018"].ToString();
                    if (dr["F05001018"] != null)
                    {
                        txtZYKCJZE.Text = dr["F05001018"].ToString();
                    }
                    if (dr["F05001019"] != null)
                    {
                        lblYNSSDE.Text = dr["F05001019"].ToString();
                    }
                    if (dr["F05001029"] != null)
                    {
                        lblYNSSDCE.Text = dr["F05001029"].ToString();
                    }
                    if (dr["F05001020"] != null)
                    {
                        // The stored rate is shown through SLConvertDecimalToStr. UpdateRow turns
                        // the label text back into a decimal with SLConvertStrToDecimal, so the
                        // two conversions must stay inverse.
                        lblSL.Text = Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05001020"]));
                    }
                    if (dr["F05001021"] != null)
                    {
                        lblSSKCS.Text = dr["F05001021"].ToString();
                    }
                    if (dr["F05001022"] != null)
                    {
                        lblYNSE.Text = dr["F05001022"].ToString();
                    }
                    if (dr["F05001024"] != null)
                    {
                        txtCZYKE.Text = dr["F05001024"].ToString();
                    }
                    if (dr["F05001023"] != null)
                    {
                        txtYJSE.Text = dr["F05001023"].ToString();
                    }
                    if (dr["F05001025"] != null)
                    {
                        txtJMSE.Text = dr["F05001025"].ToString();
                    }
                    if (dr["F05001026"] != null)
                    {
                        lblSJYNSE.Text = dr["F05001026"].ToString();
                        // A stored value below CarShipTaxCfg.GetZdbzValue() is shown as "0". With
                        // a threshold of 1 and a stored value of 0.5, for example, the label reads
                        // 0. UpdateRow then finds the text differs from the row and writes "0"
                        // into F05001026 on the next save.
                        if(double.Parse(dr["F05001026"].ToString())<CarShipTaxCfg.GetZdbzValue())
                        {
                            lblSJYNSE.Text = "0";
                        }
                    }
                    if (dr["F05001017"] != null)
                    {
                        txtSjjze.Text = dr["F05001017"].ToString();
                    }
                }
                /// <summary>
                /// 设置按键可使状态
                /// </summary>
                private void SetButtonEnabled()
                {
                    // Previous is enabled only past the first row and Next only before the last.
                    // With three rows, index 0 gives Previous off and Next on, and index 2 gives
                    // Previous on and Next off.
                    if (m_RowHandle > 0)
                    {
                        btnPrevious.Enabled = true;
                    }
                    else
                    {
                        btnPrevious.Enabled = false;
                    }
                    if (m_RowHandle < m_grid.GridDataSet.Tables[0].Rows.Count - 1)
                    {
                        btnNext.Enabled = true;
                    }
                    else
                    {
                        btnNext.Enabled = false;
                    }
                }
                /// <summary>
                /// 焦点行改变
                /// </summary>
                /// <param name="IsMoveNext">True：向下移，False：向上移</param>
                private void FoucesRowChanged(bool IsMoveNext)
                {
                    // Pending edits are settled before moving. A failed tax check cancels the move
                    // and clears the isFirst flag that the button set. Yes saves the row; No
                    // copies the snapshot back over the grid row, since ReturnSaveRow takes the
                    // target first and the source second.
                    if (IsChanged)
                    {
                        if(!checkSJYNSE())
                        {
                            isFirst = false;
                            return;
                        }
                        if (MessageDialog.Show(1070502) == System.Windows.Forms.DialogResult.Yes)
                        {
                            //保存当前数据
                            UpdateRow();
                            //更新数据
                            UpdateTable001();
                        }
                        else
                        {
                            //不保存则退回到之前的数据
                            Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], this.dtSave.Rows[0]);
                        }
                    }
                    // The index and the grid's focused row are moved together, so both point at
                    // the same record. Either could drift from the other if only one were changed.
                    if (IsMoveNext)
                    {
                        m_RowHandle++;
                        m_grid.grdvPTBase.MoveNext();
                    }
                    else
                    {
                        m_RowHandle--;
                        m_grid.grdvPTBase.MovePrev();
                    }
                    InitShowData();
                    // The snapshot is taken after InitShowData has normalized the new row, so a
                    // later discard restores this row and not the one just left.
                    Declaration.ReturnSaveRow(this.dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
                    GetKjywrState();
                }
                /// <summary>
                ///  更新当前选中的行数据
                /// </summary>
                private void UpdateRow()
                {
                    // Stamps the modification time and operator on every call, even when no amount
                    // differs.
                    dr["ModifiedTime"] = System.DateTime.Now;
                    dr["Operator"] = SysInfo.CurrentOperator;

                    // An empty picker keeps the stored date, and an empty stored date takes the
                    // picker's.
                    if (dteStart.Text != string.Empty && (dr["F05001005"] == DBNull.Value || DateTime.Parse(dr["F05001005"].ToString()) != System.DateTime.Parse(dteStart.Text)))
                    {
                        dr["F05001005"] = System.DateTime.Parse(dteStart.Text);//不必须
                    }
                    if (dteEnd.Text != string.Empty && (dr["F05001006"] == DBNull.Value || DateTime.Parse(dr["F05001006"].ToString()) != System.DateTime.Parse(dteEnd.Text)))
                    {
                        dr["F05001006"] = System.DateTime.Parse(dteEnd.Text);//不必须
                    }
                    // Each comparison is textual, between the stored value's ToString() and the
                    // control text. A difference in formatting alone is enough to reassign the
                    // field with the control's string.
                    if (dr["F05001008"].ToString() != txtGZBNYF.Text)
                    {
                        dr["F05001008"] = txtGZBNYF.Text;
                    }
                    if (dr["F05001009"].ToString() != txtJBYLBXJ.Text)
                    {
                        dr["F05001009"] = txtJBYLBXJ.Text;
                    }
                    if (dr["F05001010"].ToString() != txtYiLiao.Text)
                    {
                        dr["F05001010"] = txtYiLiao.Text;
                    }
                    if (dr["F05001011"].ToString() != txtSYBXJ.Text)
                    {
                        dr["F05001011"] = txtSYBXJ.Text;
                    }
                    if (dr["F05001012"].ToString() != txtZFGJJ.Text)
                    {
                        dr["F05001012"] = txtZFGJJ.Text;
                    }
                    if (dr["F05001013"].ToString() != txtQTMSSD.Text)
                    {
                        dr["F05001013"] = txtQTMSSD.Text;
                    }
                    if (dr["F05001014"].ToString() != lblMSXMHJ.Text)
                    {
                        dr["F05001014"] = lblMSXMHJ.Text;
                    }
                    if (dr["F05001015"].ToString() != txtQTBZSSD.Text)
                    {
                        dr["F05001015"] = txtQTBZSSD.Text;
                    }
                    if (dr["F05001016"].ToString() != lblFYKCBZ.Text)
                    {
                        dr["F05001016"] = lblFYKCBZ.Text;
                    }
                    if (dr["F05001017"].ToString() != txtSjjze.Text)
                    {
                        dr["F05001017"] = txtSjjze.Text;
                    }
                    if (dr["F05001018"].ToString() != txtZYKCJZE.Text)
                    {
                        dr["F05001018"] = txtZYKCJZE.Text;
                    }
                    if (dr["F05001019"].ToString() != lblYNSSDE.Text)
                    {
                        dr["F05001019"] = lblYNSSDE.Text;
                    }
                    if (dr["F05001029"].ToString() != lblYNSSDCE.Text)
                    {
                        dr["F05001029"] = lblYNSSDCE.Text;
                    }
                    // From here on, an empty control or label text leaves the stored value
                    // untouched. An empty rate is also never passed to SLConvertStrToDecimal.
                    if (lblSL.Text != "" && dr["F05001020"].ToString() != lblSL.Text)
                    {
                        dr["F05001020"] = Declaration.SLConvertStrToDecimal(lblSL.Text);
                    }
                    if (lblSSKCS.Text != "" && dr["F05001021"].ToString() != lblSSKCS.Text)
                    {
                        dr["F05001021"] = lblSSKCS.Text;
                    }
                    if (lblYNSE.Text != "" && dr["F05001022"].ToString() != lblYNSE.Text)
                    {
                        dr["F05001022"] = lblYNSE.Text;
                    }
                    if (txtYJSE.Text != "" && dr["F05001023"].ToString() != txtYJSE.Text)
                    {
                        dr["F05001023"] = txtYJSE.Text;
                    }
                    if (txtCZYKE.Text != "" && dr["F05001024"].ToString() != txtCZYKE.Text)
                    {
                        dr["F05001024"] = txtCZYKE.Text;
                    }
                    if (txtJMSE.Text != "" && dr["F05001025"].ToString() != txtJMSE.Text)
                    {
                        dr["F05001025"] = txtJMSE.Text;
                    }
                    if (lblSJYNSE.Text != "" && dr["F05001026"].ToString() != lblSJYNSE.Text)
                    {
                        dr["F05001026"] = lblSJYNSE.Text;
                    }
                    // Always written, unlike the fields above, so the value shown by InitShowData
                    // goes back into the row unchanged.
                    dr["F05001030"] = lblJMYYLX.Text;
                }

                #region 下面是根据控件于贺数据的计算修改

                /// <summary>
                /// 基本养老保险金 基本医疗保险金 失业保险金 单位营造协助【下面重复比较多，只写比较详细的】
                /// </summary>
                /// <param name="sender"></param>
                /// <param name="e"></param>
                private void txtJBYLBXJ_EditValueChanged(object sender, EventArgs e)
                {
                    //基本养老保险金
                    //txtJBYLBXJ
                    //基本医疗保险金
                    //txtYiLiao
                    //失业保险金
                    //txtSYBXJ
                    //单位营造协助
                    //txtCCYZ
                    //住房公积金
                    // txtZFGJJ

                    //!isFirst是防止双击加载是就给表赋值错误
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001009"] = txtJBYLBXJ.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001009");

                        //展示自动计算出来的值
                        setCalculateData();
                        // Marks the row as needing a save, which FoucesRowChanged and FormClosing
                        // check before their prompts.
                        IsChanged = true;

                    }
                }
                private void txtYiLiao_EditValueChanged(object sender, EventArgs e)
                {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001010"] = txtYiLiao.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001010");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
                }
                private void txtSYBXJ_EditValueChanged(object sender, EventArgs e)
                {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001011"] = txtSYBXJ.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001011");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
                }
                private void txtCCYZ_EditValueChanged(object sender, EventArgs e)
                {
                    // txtCCYZ and its label are hidden in the designer. F05001031 is written only
                    // here: setCalculateData does not show it, and UpdateRow does not copy it.
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001031"] = txtCCYZ.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001031");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;

                    }
                }
                private void txtZFGJJ_EditValueChanged(object sender, EventArgs e)
                {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001012"] = txtZFGJJ.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001012");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
                }

                private void txtQTMSSD_EditValueChanged(object sender, EventArgs e)
                {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001013"] = txtQTMSSD.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001013");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
                }
                /// <summary>
                /// checkSJYNSE reads the editor's new text. If the check fails, the typed value
                /// stays in the control but is not copied into the row, nothing is recalculated and
                /// IsChanged is left as it was.
                /// </summary>
                private void txtJMSE_EditValueChanged(object sender, EventArgs e)
                {
                    if (!isFirst)
                    {
                        if (!checkSJYNSE())
                        {
                            return;
                        }
                        //将值录入表中
                        dr["F05001025"] = txtJMSE.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001025");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;

                    }
                }
                #endregion

                #region 下面是按钮事件和数据验证

                /// <summary>
                /// Setting isFirst before FoucesRowChanged keeps the handlers silent while the next
                /// row is shown.
                /// </summary>
                private void btnPrevious_Click(object sender, EventArgs e)
                {
                    // isFirst stops the EditValueChanged handlers from writing the next row's
                    // values back while InitShowData fills the controls. InitShowData clears it
                    // again, and so does FoucesRowChanged when it returns early.
                    isFirst = true;
                    FoucesRowChanged(false);
                }

                private void btnNext_Click(object sender, EventArgs e)
                {
                    isFirst = true;
                    FoucesRowChanged(true);
                }
                /// <summary>
                /// 关闭按钮监听事件
                /// </summary>
                /// <param name="sender">Object</param>
                /// <param name="e">EventArgs</param>
                private void bnCancel_Click(object sender, EventArgs e)
                {
                    // Closing raises frmPZCGZMX_FormClosing, which prompts to save when IsChanged
                    // is set.
                    this.Close();
                }
                /// <summary>
                /// 保存按钮监听事件
                /// </summary>
                /// <param name="sender">Object</param>
                /// <param name="e">EventArgs</param>
                private void bnOK_Click(object sender, EventArgs e)
                {
                    // Save order: the tax and exemption checks, then non-empty dates, then a
                    // salary recalculation, the copy into the row, date-range validation and the
                    // write. Each failing step shows its message and stops the save.
                    if (!checkSJYNSE())
                    {
                        return;
                    }
                    if (!checkMSXMHJ())
                    {
                        return;
                    }
                    
                    //扣缴区间 - 验证非空
                    DateTime st = this.dteStart.DateTime;
                    // An empty DateEdit reports DateTime.MinValue, so this comparison serves as
                    // the emptiness test.
                    if (st.Equals(DateTime.MinValue))
                    {
                        MessageDialog.Show(1070503);
                        this.dteStart.Focus();
                        return;
                    }
                    if (this.dteEnd.DateTime.Equals(DateTime.MinValue))
                    {
                        MessageDialog.Show(1070504);
                        this.dteEnd.Focus();
                        return;
                    }
                    
                    // Calls the salary handler directly to push the current salary text into the
                    // row and recalculate before UpdateRow copies the controls. With isFirst
                    // false, this also sets IsChanged.
                    txtGZBNYF_EditValueChanged(this, null);

                    UpdateRow();

                    // A newly added row is saved even when unchanged. The start and end dates are
                    // range-checked only on this path, just before writing.
                    if (IsChanged || m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added)
                    {
                        //扣缴区间 - 验证起止日期
                        string strErrMsg = Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
                        if (strErrMsg != "")
                        {
                            IndividualSBMXLog.ErrorMessage(this, strErrMsg);
                            MessageDialog.Show(1070505, strErrMsg);
                            this.dteStart.Focus();
                            return;
                        }
                        UpdateTable001();
                    }
                    else//数据未改变不进行保存
                    {
                        MessageDialog.Show(1070506);
                    }
                }
                /// <summary>
                /// 更新表三数据
                /// </summary>
                private void UpdateTable001()
                {
                    // Related tables are updated first, and the database write happens only when
                    // that succeeds. On success, IsChanged is cleared and the snapshot is
                    // refreshed from dr, so a later discard returns to the saved state. On a false
                    // result, IsChanged is set again. An exception only shows its message and
                    // leaves IsChanged as it was.
                    if (ZCGZAotuUpdate.UpdateRelateTable(m_grid.GridDataSet))
                    {
                        //通知父类更新数据库
                        try
                        {
                            if (m_grid.UpdateData())
                            {
                                IndividualSBMXLog.SuccessMessage(this);
                                MessageDialog.Show(1070507);
                                IsChanged = false;
                                Declaration.ReturnSaveRow(dtSave.Rows[0], dr);
                            }
                            else
                            {
                                IsChanged = true;
                                IndividualSBMXLog.FailMessage(this);
                                MessageDialog.Show(1070508);
                            }
                        }
                        catch (Exception e1)
                        {
                            MessageDialog.Show(1070509, e1.Message);
                        }
                    }
                    else
                    {
                        MessageDialog.Show(1070512);
                    }
                }
                #endregion

                
                private void frmPZCGZMX_Load(object sender, EventArgs e)
                {
                    // Order matters here. isFirst is set before InitShowData so that filling the
                    // controls writes nothing. dtSave is built afterwards because Clone copies
                    // only the schema, so the snapshot row is filled from the normalized dr.
                    // Declaration.ControlState then adjusts the controls.
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                    //设置正在加载
                    isFirst = true;
                    //展示界面数据
                    InitShowData();
                    //备份数据
                    dtSave = m_grid.GridDataSet.Tables[0].Clone();
                    DataRow dataRow = dtSave.NewRow();
                    Declaration.ReturnSaveRow(dataRow, dr);
                    dtSave.Rows.Add(dataRow);
                    GetKjywrState();
                    //根据表头配置来设置控件显示状态(所有文本输入控件的meaxchar属性必须设置为最大允许的数值否则会导致数字小数点前面截位的问题)
                    Declaration.ControlState(this);
                }
        /// <summary>
        /// 判断在界面中使用Enter键
        /// </summary>
        /// <param name="Sender">Object</param>
        /// <param name="e">KeyEventArgs</param>
        private void frmPZCGZMX_KeyUp(object Sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees every key release. Enter is turned into a Tab
            // keystroke to move to the next control. isAlert is reset after each key.
            if (e.KeyCode == Keys.Return && isAlert == false)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }

        /// <summary>
        /// Date changes only mark the form as modified. UpdateRow copies the dates into the row at
        /// save time.
        /// </summary>
        private void dteStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                IsChanged = true;
            }
        }

        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                IsChanged = true;
            }
        }
        #region 验证判断
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateSaveData()
        {
            //实际应缴税额不能大于定义值
            if (Declaration.GetConrolValue(txtJMSE) - Declaration.GetConrolValue(lblYNSE) > 0)
            {
                MessageDialog.Show(1070501);
                txtJMSE.Text = string.Empty;
                return false;
            }
            string strErrMsg = Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
            if (strErrMsg != "")
            {
                MessageDialog.Show(1070505, strErrMsg);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Same write, recalculate and refresh pattern for the salary amount in F05001008.
        /// bnOK_Click also calls it directly before saving.
        /// </summary>
        private void txtGZBNYF_EditValueChanged(object sender, EventArgs e)
        {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001008"] = txtGZBNYF.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001008");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
        }

        private void txtQTBZSSD_EditValueChanged(object sender, EventArgs e)
        {
                    if (!isFirst)
                    {
                        //将值录入表中
                        dr["F05001015"] = txtQTBZSSD.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001015");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
        }

        /// <summary>
        /// Like the reduction handler, this runs the tax check on the new text first. A rejected
        /// value is not written into F05001024.
        /// </summary>
        private void txtCZYKE_EditValueChanged(object sender, EventArgs e)
        {
                    if (!isFirst)
                    {
                        if (!checkSJYNSE())
                        {
                            return;
                        }
                        //将值录入表中
                        dr["F05001024"] = txtCZYKE.Text;
                        //系统自动计算
                        m_grid.TableAutoCalculate(m_RowHandle, "F05001024");

                        //展示自动计算出来的值
                        setCalculateData();
                        IsChanged = true;
                    }
        }
        /// <summary>
        /// 获取会计业务日期
        /// </summary>
        private void GetKjywrState()
        {
            string kjywrlxDm = SysInfo.CurrentKJYWRLX_DM;
        }

        /// <summary>
        /// If changes are pending, the user is asked whether to save. Yes with valid data saves,
        /// and the form closes whatever the save result. Yes with invalid data clears the inputs
        /// and cancels the close. No copies the snapshot back into the grid row and lets the form
        /// close.
        /// </summary>
        private void frmPZCGZMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
            {
                if (MessageDialog.Show(1070502) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (checkIsValid())
                    {
                        //保存当前数据
                        UpdateRow();
                        //更新数据
                        UpdateTable001();
                    }
                    else
                    {
                        txtGZBNYF.Text = string.Empty;            //工资薪金收入
                        txtJBYLBXJ.Text = string.Empty;           //基本养老保险金
                        txtYiLiao.Text = string.Empty;              //医疗保险金
                        txtSYBXJ.Text = string.Empty;             //失业保险金
                        txtZFGJJ.Text = string.Empty;               //住房公积金
                        txtQTMSSD.Text = string.Empty;            //其他免税所得
                        txtCCYZ.Text = string.Empty;                //财产原值   "020"
                        txtQTBZSSD.Text = string.Empty;           //其他扣除项

                        txtSjjze.Text = string.Empty;                  //实际捐赠扣除额
                        txtZYKCJZE.Text = string.Empty;                  //准予扣除捐赠额
                        txtYJSE.Text = string.Empty;                       //预缴税额
                        txtCZYKE.Text = string.Empty;                 //财政允许退库额
                        txtJMSE.Text = string.Empty;                       // 减免税额
                        // The inputs are cleared and the form stays open for new amounts.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    //不保存则退回到之前的数据
                    Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], this.dtSave.Rows[0]);
                }
            }
        }

        /// <summary>
        /// Combines the two rules of checkMSXMHJ and checkSJYNSE for the closing path. For example,
        /// an exemption total of 1200 against a salary of 1000 fails. Unlike those two methods, it
        /// leaves m_grid.IsHaveError unchanged when both rules pass.
        /// </summary>
        private bool checkIsValid()
        {
            decimal temp = Declaration.GetConrolValue(lblMSXMHJ);
            if ( temp > Declaration.GetConrolValue(txtGZBNYF))
            {
                MessageDialog.Show(1070549);
                m_grid.IsHaveError = true;
                return false;
            }
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtCZYKE) + Declaration.GetConrolValue(txtJMSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shared by every spin editor. Marking the event handled stops the editor's own increment
        /// or decrement, so amounts change only by typing.
        /// </summary>
        private void txtGZBNYF_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern for the actual donation amount in F05001017. setCalculateData then shows
        /// the allowed donation deduction the grid derived from it.
        /// </summary>
        private void txtSjjze_EditValueChanged_1(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                //将值录入表中
                dr["F05001017"] = txtSjjze.Text;
                //系统自动计算
                m_grid.TableAutoCalculate(m_RowHandle, "F05001017");

                //展示自动计算出来的值
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Tax paid is checked against tax payable before it reaches the row. A rejected value
        /// stays in the editor but not in F05001023.
        /// </summary>
        private void txtYJSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                if(!checkSJYNSE())
                {
                    return;
                }
                //将值录入表中
                dr["F05001023"] = txtYJSE.Text;
                //系统自动计算
                m_grid.TableAutoCalculate(m_RowHandle, "F05001023");

                //展示自动计算出来的值
                setCalculateData();
                IsChanged = true;
            }
        }

        //实际应纳税额不能大于应纳税额（电子，书面内容相同，根据实际情况修改可以加控制）
        private bool checkSJYNSE()
        {
            // The tax payable must be at least the sum of tax paid, tax already withheld and
            // reduction. For example, with 500 payable, 200 + 100 + 100 = 400 passes, while 200 +
            // 100 + 250 = 550 fails. The grid's IsHaveError flag is set or cleared to match the
            // latest result.
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtCZYKE) + Declaration.GetConrolValue(txtJMSE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            m_grid.IsHaveError = false;
            return true;
        }

        //免税项目合计『xx』不能大于全月应发工资薪金总额『xx』
        private bool checkMSXMHJ()
        {
            // Fails when the exemption total exceeds the salary amount, comparing the control
            // values through Declaration.GetConrolValue. It sets or clears m_grid.IsHaveError the
            // same way as checkSJYNSE.
            if (Declaration.GetConrolValue(lblMSXMHJ) > Declaration.GetConrolValue(txtGZBNYF))
            {
                MessageDialog.Show(1070549);
                m_grid.IsHaveError = true;
                return false;
            }
            m_grid.IsHaveError = false;
            return true;
        }
    }
}
