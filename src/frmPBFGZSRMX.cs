/*
 * Edits one row of a grid's first data table as a back-paid wage income detail sheet, with
 * previous and next buttons that walk through the same table. Load fills the controls from the row
 * and copies it into a one-row snapshot table. Each editable amount's change handler writes its
 * text into the row, asks the grid's TableAutoCalculate to recompute dependent columns, and
 * re-reads every derived column into the labels. The isFirst flag keeps those handlers quiet while
 * code fills the controls, and IsChanged records that the user edited something. Saving runs
 * UpdateRow, which copies control text back to the row, then UpdateTable001, which asks the grid
 * to persist it; declining to save copies the snapshot back over the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.PTDeclaration;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.GlobalInfo;
namespace PeldaLin.IEDP.PTDeclaration
{
    public partial class frmPBFGZSRMX : Form
    {
        /// <summary>
        /// Grid that owns the dataset; rows are read from GridDataSet.Tables[0], and recalculation
        /// and saving are delegated to it.
        /// </summary>
        private PTBaseGrid m_grid;
        /// <summary>
        /// Index of the row being edited in that table; starts at param.RowHandle and moves by
        /// exactly one on each navigation.
        /// </summary>
        private int m_RowHandle;
        /// <summary>
        /// Set by any user edit, cleared after a successful save and whenever a row is loaded;
        /// decides whether navigating or closing asks to save.
        /// </summary>
        private bool IsChanged = false;
        /// <summary>
        /// The row currently shown; edit handlers write into it directly, so it holds unsaved
        /// values until restored from dtSave.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Form parameters; only RowHandle is read from them here.
        /// </summary>
        private FormParams param;
        /// <summary>
        /// True while code fills the controls, so the EditValueChanged handlers ignore those
        /// changes; InitShowData sets it back to false when it finishes.
        /// </summary>
        private bool isFirst = false;
        /// <summary>
        /// When true, the next Enter key is not turned into a Tab; KeyUp clears it after one key.
        /// </summary>
        private bool isAlert = false;
        /// <summary>
        /// One-row copy of the current row as last loaded or saved, built in Load with the table's
        /// schema; used to undo edits when the user declines to save.
        /// </summary>
        private DataTable dtSave = null;

          
        /// <summary>
        /// The row handle comes from the params, and the grid's expression engine is set up for
        /// that handle before the controls are created; the row itself is not read until Load.
        /// </summary>
        public frmPBFGZSRMX(FormParams fparam, PTBaseGrid grid)
        {
            this.param = fparam;
            this.m_grid = grid;
            this.m_RowHandle = param.RowHandle;
            m_grid.InitTZExpressEngine(m_RowHandle);
            InitializeComponent();
        }
        #region DisplayData
        /// <summary>
        /// Binds dr to the row at m_RowHandle and fills every control from it; callers set isFirst
        /// first so the filling is not counted as an edit, and the method ends by clearing both
        /// flags.
        /// </summary>
        private void InitShowData()
        {
            //绑定数据
            dr = m_grid.GridDataSet.Tables[0].Rows[m_RowHandle];
            PeldaLin.IEDP.PTFrameWork.Declaration.SetRowDataZero(dr);

            SetButtonEnabled();
            // Every row opened here gets this fixed item text in F05012005 before the snapshot is
            // taken, so restoring from dtSave keeps it.
            dr["F05012005"] = "补发工资薪金收入";
            TableInfo tableInfo = new TableInfo(TableName.F05012);

            // setCalculateData overwrites this label from F05012026 right after, so the row's
            // stored value is what is shown and what UpdateRow writes back.
            this.lblFYKCBZ.Text = PeldaLin.IEDP.PTFrameWork.Declaration.GetFYKCBZ(tableInfo).ToString();

            // A DataRow indexer returns DBNull rather than null for an empty cell, so these checks
            // always pass and an empty cell shows as empty text.
            if (dr["F05012001"] != null)
            {
                this.lblWorkCode.Text = dr["F05012001"].ToString();
            }
            if (dr["F05012003"] != null)
            {
                this.lblIDType.Text = dr["F05012003"].ToString();
            }
            if (dr["F05012004"] != null)
            {
                this.lblIDCode.Text = dr["F05012004"].ToString();
            }

            if (dr["F05012002"] != null)
            {
                this.lblName.Text = dr["F05012002"].ToString();
            }
            // Dates are shown as year-month-day without zero padding, for example 2006-8-1; an
            // empty cell clears the editor instead, and bnOK rejects an empty date before
            // UpdateRow parses these texts.
            if (dr["F05012006"] != null && dr["F05012006"].ToString().Length > 0)
            {
                DateTime dttime = System.DateTime.Parse(dr["F05012006"].ToString());
                this.dteStart.Text = dttime.Year + "-" + dttime.Month + "-" + dttime.Day;
            }
            else
            {
                this.dteStart.Text = string.Empty;
            }

            if (dr["F05012007"] != null && dr["F05012007"].ToString().Length > 0)
            {
                DateTime dttime = System.DateTime.Parse(dr["F05012007"].ToString());
                this.dteEnd.Text = dttime.Year + "-" + dttime.Month + "-" + dttime.Day;
            }
            else
            {
                this.dteEnd.Text = string.Empty;
            }

            setCalculateData();

            IsChanged = false;
            isFirst = false;
        }

        /// <summary>
        /// Copies the amount columns, including those the grid recalculates, from dr into their
        /// editors and labels; edit handlers call it after TableAutoCalculate so every derived
        /// total on screen follows the new input.
        /// </summary>
        private void setCalculateData()
        {
            // F05012901 and F05012008 are only displayed here; UpdateRow never writes them back.
            if (dr["F05012901"] != null)
            {
                this.txtGZBNYF.Text = dr["F05012901"].ToString();
            }
            if (dr["F05012008"] != null)
            {
                this.lblBFYF.Text = dr["F05012008"].ToString();
            }
            if (dr["F05012902"] != null)
            {
                this.txtSSYFBFE.Text = dr["F05012902"].ToString();
            }
            if (dr["F05012903"] != null)
            {
                this.lblYFGZYYBFGZHJ.Text = dr["F05012903"].ToString();
            }
            if (dr["F05012904"] != null)
            {
                this.txtDYMSXMHJ.Text = dr["F05012904"].ToString();
            }
            if (dr["F05012905"] != null)
            {
                this.lblZMSXMHJ.Text = dr["F05012905"].ToString();
            }

            if (dr["F05012906"] != null)
            {
                this.txtQTBZSSD.Text = dr["F05012906"].ToString();
            }
            if (dr["F05012907"] != null)
            {
                this.txtDYBZSSD.Text = dr["F05012907"].ToString();
            }
            if (dr["F05012908"] != null)
            {
                lblBZSSDHJ.Text = dr["F05012908"].ToString();
            }
            if (dr["F05012909"] != null)
            {
                this.txtSJJZE.Text = dr["F05012909"].ToString();
            }
            if (dr["F05012910"] != null)
            {
                this.txtDYSJJZE.Text = dr["F05012910"].ToString();
            }
            if (dr["F05012911"] != null)
            {
                this.lblSJJZEHJ.Text = dr["F05012911"].ToString();
            }
            if (dr["F05012912"] != null)
            {
                this.txtZYKCJZE.Text = dr["F05012912"].ToString();
            }
            if (dr["F05012913"] != null)
            {
                this.txtYJSE.Text = dr["F05012913"].ToString();
            }
            if (dr["F05012015"] != null)
            {
                this.txtJBYLBXJ.Text = dr["F05012015"].ToString();
            }
            if (dr["F05012016"] != null)
            {
                this.txtYiLiao.Text = dr["F05012016"].ToString();
            }
            if (dr["F05012017"] != null)
            {
                this.txtSYBXJ.Text = dr["F05012017"].ToString();
            }
            if (dr["F05012018"] != null)
            {
                this.txtZFGJJ.Text = dr["F05012018"].ToString();
            }
            if (dr["F05012019"] != null)
            {
                this.txtQTMSSD.Text = dr["F05012019"].ToString();
            }
            if (dr["F05012020"] != null)
            {
                this.lblMSXMHJ.Text = dr["F05012020"].ToString();
            }
            if (dr["F05012026"] != null)
            {
                this.lblFYKCBZ.Text = dr["F05012026"].ToString();
            }
            if (dr["F05012030"] != null)
            {
                this.lblYNSSDE.Text = dr["F05012030"].ToString();
            }
            if (dr["F05012040"] != null)
            {
                // The rate is stored as a decimal; SLConvertDecimalToStr gives the display text,
                // and UpdateRow turns that text back with SLConvertStrToDecimal.
                this.lblSL.Text = PeldaLin.IEDP.PTFrameWork.Declaration.SLConvertDecimalToStr(Convert.ToDecimal(dr["F05012040"]));
            }
            if (dr["F05012041"] != null)
            {
                this.lblSSKCS.Text = dr["F05012041"].ToString();
            }
            if (dr["F05012042"] != null)
            {
                this.lblYNSE.Text = dr["F05012042"].ToString();
            }
            if (dr["F05012914"] != null)
            {
               this.txtCZYKE.Text = dr["F05012914"].ToString();
            }

            if (dr["F05012043"] != null)
            {
                this.txtJMSE.Text = dr["F05012043"].ToString();
            }
            if (dr["F05012044"] != null)
            {
                lblSJYNSE.Text = dr["F05012044"].ToString();
                // Actual tax below the CarShipTaxCfg.GetZdbzValue threshold displays as 0; with a
                // threshold of 1, a stored 0.6 shows as 0, and since UpdateRow copies lblSJYNSE
                // into F05012044, the saved value then becomes 0 as well.
                if (double.Parse(dr["F05012044"].ToString()) < CarShipTaxCfg.GetZdbzValue())
                {
                    lblSJYNSE.Text = "0";
                }
            }

        
           

        }
        #endregion
        /// <summary>
        /// Previous is off at the first row and Next at the last: with five rows, handle 0 disables
        /// Previous and handle 4 disables Next, and a single-row table disables both.
        /// </summary>
        private void SetButtonEnabled()
        {
            if (m_RowHandle <= 0)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            if (m_RowHandle >= m_grid.GridDataSet.Tables[0].Rows.Count - 1)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }
        
        /// <summary>
        /// Moves the form one row forward or back after settling unsaved edits of the current row:
        /// dates are validated, then the user chooses between saving and restoring from dtSave.
        /// </summary>
        private void FoucesRowChanged(bool IsMoveNext)
        {
            if (this.IsChanged)
            {
                string mes = PeldaLin.IEDP.PTFrameWork.Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
                // ValidateDate returns an empty string when the range is acceptable; any other
                // text is shown as the error, and the form stays on the current row with isFirst
                // cleared so edits keep being tracked.
                if (mes != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, mes);
                    MessageDialog.Show(1070505, new object[] { mes });
                    isFirst = false;
                    return;
                }
                //提示用户是否保存原有记录
                DialogResult result = MessageDialog.Show(1070502);
                if (result == DialogResult.Yes)
                {

                    // UpdateRow must run before UpdateTable001 so the controls' text reaches the
                    // row before the grid persists it; the move below happens whether or not the
                    // save succeeds.
                    UpdateRow();
                    UpdateTable001();
                }
                else
                {
                    // Any answer but Yes copies the snapshot back over the grid row, discarding
                    // the values the handlers already wrote into it.
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);//恢复数据
                }

            }

            // The form's handle and the grid view's focused row each move by one, in the same
            // direction.
            if (IsMoveNext)
            {
                m_RowHandle++;
                this.m_grid.grdvPTBase.MoveNext();
            }
            else
            {
                m_RowHandle--;
                this.m_grid.grdvPTBase.MovePrev();
            }
            // Loading the new row clears IsChanged and isFirst; only after that is the snapshot
            // replaced with the new row's values.
            InitShowData();
            PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dtSave.Rows[0], m_grid.GridDataSet.Tables[0].Rows[m_RowHandle]);
        }
        #region UpdateRow
        /// <summary>
        /// Copies control text back into dr column by column, writing a cell only when its string
        /// form differs from the control; the modified time and operator are stamped on every call,
        /// even when no value changes.
        /// </summary>
        private void UpdateRow()
        {
            dr["ModifiedTime"] = System.DateTime.Now;
            dr["Operator"] = SysInfo.CurrentOperator;

            // The date cell is replaced when empty or when it parses to a different date than the
            // editor text, so 2006-8-1 in the editor against a stored 2006-08-01 counts as equal
            // and is left alone.
            if (dr["F05012006"].ToString().Length == 0 || System.DateTime.Parse(dr["F05012006"].ToString()) != System.DateTime.Parse(this.dteStart.Text)) dr["F05012006"] = System.DateTime.Parse(this.dteStart.Text);
            if (dr["F05012007"].ToString().Length == 0 || System.DateTime.Parse(dr["F05012007"].ToString()) != System.DateTime.Parse(this.dteEnd.Text)) dr["F05012007"] = System.DateTime.Parse(dteEnd.Text);
            // Amounts are compared as strings, so an editor showing 100 against a stored 100.00
            // counts as different and the cell is rewritten with the control text.
            if (dr["F05012902"].ToString() != this.txtSSYFBFE.Text)
            {
                dr["F05012902"] = this.txtSSYFBFE.Text;
            }
            if (dr["F05012903"].ToString() != this.lblYFGZYYBFGZHJ.Text)
            {
                dr["F05012903"] = this.lblYFGZYYBFGZHJ.Text;
            }
            if (dr["F05012904"].ToString() != txtDYMSXMHJ.Text)
            {
                dr["F05012904"] = this.txtDYMSXMHJ.Text;
            }

            if (dr["F05012905"].ToString() != lblZMSXMHJ.Text)
            {
                dr["F05012905"] = this.lblZMSXMHJ.Text;
            }
            if (dr["F05012906"].ToString() != this.txtQTBZSSD.Text)
            {
                dr["F05012906"] = this.txtQTBZSSD.Text;
            }

            if (dr["F05012907"].ToString() != this.txtDYBZSSD.Text)
            {
                dr["F05012907"] = this.txtDYBZSSD.Text;
            }
            if (dr["F05012908"].ToString() != lblBZSSDHJ.Text)
            {
                dr["F05012908"] = lblBZSSDHJ.Text;
            }
            if (dr["F05012909"].ToString() != this.txtSJJZE.Text)
            {
                dr["F05012909"] = this.txtSJJZE.Text;
            }
            if (dr["F05012910"].ToString() != this.txtDYSJJZE.Text)
            {
                dr["F05012910"] = this.txtDYSJJZE.Text;
            }
            if (dr["F05012911"].ToString() != lblSJJZEHJ.Text)
            {
                dr["F05012911"] = this.lblSJJZEHJ.Text;
            }
            if (dr["F05012913"].ToString() != this.txtYJSE.Text)
            {
                dr["F05012913"] = this.txtYJSE.Text;
            }
            if (dr["F05012015"].ToString() != this.txtJBYLBXJ.Text)
            {
                dr["F05012015"] = this.txtJBYLBXJ.Text;
            }
            if (dr["F05012016"].ToString() != this.txtYiLiao.Text)
            {
                dr["F05012016"] = this.txtYiLiao.Text;
            }
            if (dr["F05012017"].ToString() != this.txtSYBXJ.Text)
            {
                dr["F05012017"] = this.txtSYBXJ.Text;
            }
            if (dr["F05012018"].ToString() != this.txtZFGJJ.Text)
            {
                dr["F05012018"] = this.txtZFGJJ.Text;
            }
            if (dr["F05012019"].ToString() != this.txtQTMSSD.Text)
            {
                dr["F05012019"] = this.txtQTMSSD.Text;
            }
            if (dr["F05012020"].ToString() != lblMSXMHJ.Text)
            {
                dr["F05012020"] = this.lblMSXMHJ.Text;
            }
            if (dr["F05012026"].ToString() != lblFYKCBZ.Text)
            {
                dr["F05012026"] = this.lblFYKCBZ.Text;
            }
            if (dr["F05012912"].ToString() != txtZYKCJZE.Text)
            {
                dr["F05012912"] = this.txtZYKCJZE.Text;
            }


            if (dr["F05012030"].ToString() != lblYNSSDE.Text)
            {
                dr["F05012030"] = this.lblYNSSDE.Text;
            }
            // Rate, quick deduction, tax payable and withheld tax are written only when their
            // control has text, so an empty label leaves the stored value in place.
            if (lblSL.Text != "" && dr["F05012040"].ToString() != this.lblSL.Text)
            {
                dr["F05012040"] = PeldaLin.IEDP.PTFrameWork.Declaration.SLConvertStrToDecimal(this.lblSL.Text);
            }
            if (lblSSKCS.Text != "" && dr["F05012041"].ToString() != this.lblSSKCS.Text)
            {
                dr["F05012041"] = this.lblSSKCS.Text;
            }
            if (lblYNSE.Text != "" && dr["F05012042"].ToString() != this.lblYNSE.Text)
            {
                dr["F05012042"] = this.lblYNSE.Text;
            }
            if (txtCZYKE.Text != "" && dr["F05012914"].ToString() != txtCZYKE.Text)
            {
                dr["F05012914"] = this.txtCZYKE.Text;
            }


            // These two are gated on lblSSKCS rather than on their own controls, so an empty
            // quick-deduction label also leaves the reduction and actual-tax cells untouched.
            if (lblSSKCS.Text != "" && dr["F05012043"].ToString() != this.txtJMSE.Text)
            {
                dr["F05012043"] = this.txtJMSE.Text;
            }
            if (lblSSKCS.Text != "" && dr["F05012044"].ToString() != this.lblSJYNSE.Text)
            {
                dr["F05012044"] = this.lblSJYNSE.Text;
            }
        }
        #endregion
        #region EditValueChanged
        /// <summary>
        /// Each amount handler follows one pattern: write the editor text into its column, let
        /// TableAutoCalculate recompute the columns that depend on it for this row, refresh the
        /// derived labels, then mark the row changed; while isFirst is set it does nothing.
        /// </summary>
        private void txtJBYLBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012015"] = this.txtJBYLBXJ.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012015");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtYiLiao_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012016"] = this.txtYiLiao.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012016");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtSYBXJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012017"] = this.txtSYBXJ.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012017");
                setCalculateData();
                IsChanged = true;
            }
        }
        /// <summary>
        /// txtCCYZ is hidden in the designer layout, and its column F05012045 is neither read by
        /// setCalculateData nor written by UpdateRow.
        /// </summary>
        private void txtCCYZ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012045"] = this.txtCCYZ.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012045");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtZFGJJ_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012018"] = this.txtZFGJJ.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012018");
                setCalculateData();
                IsChanged = true;
            }
        }
        private void txtQTMSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012019"] = this.txtQTMSSD.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012019");
                setCalculateData();
                IsChanged = true;
            }

        }
        /// <summary>
        /// Unlike the other handlers, this one writes no control value first; it only asks for
        /// recalculation starting from F05012020.
        /// </summary>
        private void txtBZSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012020");
                setCalculateData();
                IsChanged = true;
            }
        }
      
        private void txtSJJZE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012909"] = this.txtSJJZE.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012909");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtZYKCJZE_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void txtJMSE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012043"] = this.txtJMSE.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012043");//调用该方法以更新基础数据行的值
                setCalculateData();
                IsChanged = true;
            }
        }
        #endregion
        #region 
        /// <summary>
        /// isFirst is set before navigating so that refilling the controls for the other row is not
        /// taken as an edit.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(false);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            isFirst = true;
            FoucesRowChanged(true);
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the tax amounts and both dates before touching the row, then copies the controls
        /// into it and saves only when something changed or the row is new.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (!checkSJYNSE())
            {
                return;
            }
            string mes;
            DateTime dt = this.dteStart.DateTime;
            // DateTime.MinValue is treated as an empty date, and focus is sent back to the editor
            // that lacks one.
            if (dt.Equals(DateTime.MinValue))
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

            // UpdateRow runs before the change test, so the row carries a new timestamp and
            // operator even when message 1070506 is shown and nothing is saved.
            UpdateRow();
            // A row still in Added state is saved even without edits, since it has not been
            // accepted into the dataset yet.
            if (IsChanged || (m_grid.GridDataSet.Tables[0].Rows[m_RowHandle].RowState == DataRowState.Added))
            {
                 mes = PeldaLin.IEDP.PTFrameWork.Declaration.ValidateDate(this.dteStart.DateTime, this.dteEnd.DateTime);
                if (mes != "")
                {
                    IndividualSBMXLog.ErrorMessage(this, mes);
                    MessageDialog.Show(1070505, new object[] { mes });
                    return;
                }
                UpdateTable001();
            }
            else
            {
                MessageDialog.Show(1070506);
                return;
            }
        }
        /// <summary>
        /// Persists the whole grid through UpdateData; on success it clears IsChanged and refreshes
        /// dtSave from dr, so a later restore returns to the saved values, while a false result or
        /// an exception leaves IsChanged set.
        /// </summary>
        private void UpdateTable001()
        {
            try
            {
                if (m_grid.UpdateData())
                {
                    IndividualSBMXLog.SuccessMessage(this);
                    MessageDialog.Show(1070507);
                    IsChanged = false;
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dtSave.Rows[0],dr );
                }
                else
                {
                    IndividualSBMXLog.FailMessage(this);
                    MessageDialog.Show(1070510);
                }
            }
            catch(Exception ae)
            {
                MessageDialog.Show(1070511,new object[]{ae.Message});
            }


           
        }
        #endregion
        /// <summary>
        /// Order matters here: InitShowData binds and prepares dr before the snapshot is taken, so
        /// dtSave holds the row as displayed; Clone copies only the schema, and the single new row
        /// receives dr's values.
        /// </summary>
        private void frmPZCGZMX_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            isFirst = true;
            InitShowData();
            dtSave = m_grid.GridDataSet.Tables[0].Clone();
            DataRow dr1 = dtSave.NewRow();

            PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(dr1, dr);//重用dr1保存
            dtSave.Rows.Add(dr1);

            Declaration.ControlState(this);
            
        }
        /// <summary>
        /// KeyPreview is on in the designer, so this sees keys from every child control; Enter is
        /// turned into Tab to move to the next field unless isAlert asks to skip one key.
        /// </summary>
        private void frmPZCGZMX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !isAlert)
            {
                SendKeys.Send("{TAB}");
            }
            isAlert = false;
            e.Handled = true;
        }
        /// <summary>
        /// Date edits only set the flag; the dates reach the row in UpdateRow and start no
        /// recalculation.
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

        /// <summary>
        /// Attached to txtDYBZSSD in the designer; it feeds F05012907 through the same
        /// recalculation pattern as the other amounts.
        /// </summary>
        private void txtSYBX_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012907"] = this.txtDYBZSSD.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012907");
                setCalculateData();
                IsChanged = true;
            }
        }

        private void txtQTBZSSD_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012906"] = this.txtQTBZSSD.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012906");
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Enables the txtCZYKE editor only when SysInfo.CurrentKJYWRLX_DM is 20, 30 or 60; any
        /// other code disables it.
        /// </summary>
        private void GetKjywrState()
        {
            bool state = false;
            string kjywrlx_dm = SysInfo.CurrentKJYWRLX_DM;
            if (kjywrlx_dm.Equals("20") || kjywrlx_dm.Equals("30") || kjywrlx_dm.Equals("60"))
            {
                state = true;
            }
            else
            {
                state = false;
            }
            this.txtCZYKE.Enabled = state;
        }

        private void txtCZYKE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012914"] = this.txtCZYKE.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012914");
                setCalculateData();
                IsChanged = true;
            }
        }

        /// <summary>
        /// Closing runs the same save-or-restore prompt as navigation but skips date validation,
        /// and the close is never cancelled, even when the save fails.
        /// </summary>
        private void frmPBFGZSRMX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
            {
                DialogResult result = MessageDialog.Show(1070502);
                if (result == DialogResult.Yes)
                {
                    UpdateRow();
                    UpdateTable001();
                   
                }
                else
                {
                    PeldaLin.IEDP.PTFrameWork.Declaration.ReturnSaveRow(m_grid.GridDataSet.Tables[0].Rows[m_RowHandle], dtSave.Rows[0]);//恢复数据
                }
            }
        }


        /// <summary>
        /// Shared by every SpinEdit on the form: marking the spin as handled stops spin actions
        /// from stepping the value, so amounts change only by typing.
        /// </summary>
        private void txtGZBNYF_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txtSSYFBFE_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirst)
            {
                dr["F05012902"] = this.txtSSYFBFE.Text;
                this.m_grid.TableAutoCalculate(this.m_RowHandle, "F05012902");
                setCalculateData();
                IsChanged = true;
            }
        }
        /// <summary>
        /// Both checks read the displayed values through GetConrolValue: with tax payable 500,
        /// already paid 300 and withheld 250, the 550 total exceeds 500 and the save is refused; a
        /// reduction of 600 against 500 is refused and clears the reduction editor. The grid's
        /// IsHaveError flag is set to match the outcome.
        /// </summary>
        private bool checkSJYNSE()
        {
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtYJSE) + Declaration.GetConrolValue(txtCZYKE))
            {
                MessageBox.Show("已扣缴税额大于应纳税额，应重新填写！");
                m_grid.IsHaveError = true;
                return false;
            }
            if (Declaration.GetConrolValue(lblYNSE) < Declaration.GetConrolValue(txtJMSE))
            {
                MessageBox.Show("减免税额大于应纳税额，应重新填写！");
                txtJMSE.Text = string.Empty;
                txtJMSE.Focus();
                m_grid.IsHaveError = true;
                return false;
            }
            m_grid.IsHaveError = false;
            return true;
        }
    }
}
