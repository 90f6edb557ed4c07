/*
 * Creates one input per detail column, keyed by column name in m_Inputs. On load it fills them
 * from a register row when adding, or from a grid row when editing, in which case the vehicle is
 * found by engine number and period. Changing a date, the tax item or an editable text box reruns
 * Recalculate, which derives the payable tax, late fee and total. Save runs Check, including a
 * database count for a duplicate policy and tax start in the period. It then inserts, or updates
 * by ID, with the s_Columns values as numbered parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 车船申报明细（缴纳税款信息）：adds a detail for a registered vehicle or edits a detail row of
    /// the grid, and saves it to IEDP_CCSBMX. The tax item (征收品目) and its annual amount (年税额标准)
    /// come from SMSEB.XML for the vehicle's kind; 应纳税款 = 课税数量 × 年税额标准 × months of the
    /// tax period / 12, 滞纳金 = 应纳税款 × 0.05% a day × 滞纳天数,
    /// 合计税款 = 应纳税款 + 滞纳金 − 免征税款 − 减征税款 (amounts rounded to the fen).
    /// </summary>
    public class FormAddCCSBMXInfo : Form
    {
        /// <summary>Upper displacement limits (升) of the 乘用车 tax items, in their order.</summary>
        private static readonly decimal[] s_PQLLimits = { 1.0m, 1.6m, 2.0m, 2.5m, 3.0m, 4.0m };
        /// <summary>Vehicle kinds taxed per ton of 整备质量: 货车, 挂车, 其他车辆.</summary>
        private static readonly string[] s_PerTonKinds = { "30", "40", "90" };
        private static readonly string[] s_Columns =
        {
            "BXDH", "YZSBM", "NSRMC", "KPRQ", "KPRY", "BXQ_B", "BXQ_E", "CCPH", "FDJHM", "BJRQ", "BJRY", "KSSL", "NSEBZ",
            "ZSPM", "SKSQ_B", "SKSQ_E", "YNSK", "MZSK", "JZSK", "JMSPZH", "JMKJSWJG", "ZNTS", "ZNJ", "HJSK", "BXGSSBSKSSNY"
        };

        /// <summary>
        /// Holds every input created by InitializeComponent, read and written through GetValue and
        /// SetValue.
        /// </summary>
        private readonly Dictionary<string, Control> m_Inputs = new Dictionary<string, Control>();
        /// <summary>
        /// Maps each tax-item description to its annual amount; FillItems fills it and the
        /// item-change handler reads it.
        /// </summary>
        private readonly Dictionary<string, decimal> m_ItemAmounts = new Dictionary<string, decimal>();
        private readonly ComboBox comboBox_ZSPM = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBox_ZSPM" };
        private readonly Button btnSave = new Button { Text = "保存", Name = "btnSave" };
        private readonly Button btnExit = new Button { Text = "退出", Name = "btnExit", DialogResult = DialogResult.Cancel };
        /// <summary>Add mode: the register row (codes as stored). Edit mode: the vehicle found at load.</summary>
        private DataRow m_Vehicle;
        /// <summary>Edit mode: the detail row of the grid; null when adding.</summary>
        private readonly DataRow m_Detail;
        /// <summary>
        /// This must be set before the form loads: FillNew converts it to a date, and the queries
        /// filter by it.
        /// </summary>
        private string str_bxgssbskssny = "";

        /// <summary>
        /// 保险公司申报税款所属年月 of the detail (set before showing).
        /// </summary>
        public string strbxgssbskssny
        {
            get { return str_bxgssbskssny; }
            set { str_bxgssbskssny = value; }
        }

        /// <summary>
        /// Adds a detail for the vehicle of this TblCarShipInfo row.
        /// </summary>
        public FormAddCCSBMXInfo(DataRow tblCarShipInfoRow)
        {
            // The register row supplies the kind, vehicle fields, registration date and sizes that
            // FillNew uses at load.
            m_Vehicle = tblCarShipInfoRow;
            InitializeComponent();
            Text = "添加车船申报明细信息";
        }

        /// <summary>
        /// Edits the detail row at rowHandle of the grid view.
        /// </summary>
        public FormAddCCSBMXInfo(int rowHandle, DataSet ds, GridView view)
        {
            // Only the grid row is kept here; OnLoad looks up its vehicle.
            m_Detail = view.GetDataRow(rowHandle);
            InitializeComponent();
            Text = "修改车船申报明细信息";
        }

        /// <summary>
        /// Lays out 24 inputs in two columns, 30 pixels apart: entry i goes to column i % 2 and row
        /// i / 2. For example, entry 5 (KPRQ) sits on the right of the third row. The first four
        /// entries (vehicle fields), the item amount and the three computed amounts are read-only
        /// text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            string[,] layout =
            {
                { "CCPH", "车船牌号" }, { "FDJHM", "发动机号码" }, { "YZSBM", "业主识别码" }, { "NSRMC", "纳税人名称" },
                { "BXDH", "保单单号" }, { "KPRQ", "保单填开日期" }, { "KPRY", "保单填开人员" }, { "BJRQ", "报解日期" },
                { "BXQ_B", "保险起期" }, { "BXQ_E", "保险止期" }, { "BJRY", "解报人员" }, { "ZSPM", "征收品目" },
                { "KSSL", "课税数量" }, { "NSEBZ", "年税额标准" }, { "SKSQ_B", "税款属期起" }, { "SKSQ_E", "税款属期止" },
                { "YNSK", "应纳税款" }, { "ZNTS", "滞纳天数" }, { "ZNJ", "滞纳金" }, { "MZSK", "免征税款" },
                { "JZSK", "减征税款" }, { "JMSPZH", "减免税凭证号" }, { "JMKJSWJG", "减免税凭证开具税务机关" }, { "HJSK", "合计税款" }
            };
            for (int i = 0; i < layout.GetLength(0); i++)
            {
                string column = layout[i, 0];
                Control input;
                if (column == "ZSPM")
                {
                    input = comboBox_ZSPM;
                    comboBox_ZSPM.SelectedIndexChanged += ComboBox_ZSPM_SelectedIndexChanged;
                }
                else if (column.StartsWith("BXQ") || column.StartsWith("SKSQ") || column == "KPRQ" || column == "BJRQ")
                {
                    input = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };
                    ((DateTimePicker)input).ValueChanged += delegate { Recalculate(); };
                }
                else
                {
                    // Vehicle fields, the item's amount and the computed amounts are not typed in.
                    bool readOnly = i < 4 || column == "NSEBZ" || column == "YNSK" || column == "ZNJ" || column == "HJSK";
                    input = new TextBox { ReadOnly = readOnly, TabStop = !readOnly };
                    if (!readOnly)
                    {
                        input.TextChanged += delegate { Recalculate(); };
                    }
                }
                input.Name = (input is ComboBox ? "comboBox_" : input is TextBox ? "textBox_" : "dateTimePicker_") + column;
                Label label = new Label { Text = layout[i, 1] + "：", TextAlign = ContentAlignment.MiddleRight };
                label.SetBounds(12 + (i % 2) * 330, 14 + (i / 2) * 30, 140, 21);
                input.SetBounds(156 + (i % 2) * 330, 12 + (i / 2) * 30, 170, 21);
                m_Inputs[column] = input;
                Controls.Add(label);
                Controls.Add(input);
            }
            btnSave.SetBounds(486, 386, 75, 25);
            btnExit.SetBounds(567, 386, 75, 25);
            btnSave.Click += BtnSave_Click;
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            CancelButton = btnExit;
            ClientSize = new Size(660, 424);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            if (m_Detail != null)
            {
                // In edit mode the vehicle is the register row with the same engine number in the
                // period; m_Vehicle stays null when there is none.
                DataTable found = dps.QueryData("select * from TblCarShipInfo where FDJHM = @p0 and BXGSSBSKSSNY = @p1",
                    m_Detail["FDJHM"].ToString(), strbxgssbskssny).Tables[0];
                m_Vehicle = found.Rows.Count > 0 ? found.Rows[0] : null;
            }
            // Items are listed first so that SetValue on ZSPM selects an entry already in the
            // list.
            FillItems();
            if (m_Detail == null)
            {
                FillNew();
            }
            else
            {
                foreach (KeyValuePair<string, Control> input in m_Inputs)
                {
                    SetValue(input.Key, m_Detail[input.Key]);
                }
            }
            // A final Recalculate makes the computed fields match all the values filled above.
            Recalculate();
        }

        /// <summary>The SMSEB items of the vehicle's kind (all items when the kind has none).</summary>
        private void FillItems()
        {
            string kind = m_Vehicle == null ? "" : m_Vehicle["JDCZL"].ToString().Trim();
            // The first pass takes the items whose strType equals the vehicle's kind code; only
            // when it finds none does the second pass take every item. A repeated description
            // keeps its first amount.
            foreach (bool all in new[] { false, true })
            {
                foreach (stSMSEBMap item in CarShipTaxCfg.GetSMSEBMapList())
                {
                    if ((all || item.strType == kind) && !m_ItemAmounts.ContainsKey(item.strDespription))
                    {
                        m_ItemAmounts[item.strDespription] = item.iTaxPerYear;
                        comboBox_ZSPM.Items.Add(item.strDespription);
                    }
                }
                if (comboBox_ZSPM.Items.Count > 0)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// A new detail: the vehicle's fields, the policy from today for a year, the tax item
        /// chosen by displacement (乘用车) or seats (客车), the quantity (tons for the kinds taxed
        /// per ton, else one vehicle) and the tax period from the month of first registration, at
        /// the earliest January, to December of the declaration year.
        /// </summary>
        private void FillNew()
        {
            foreach (string column in new[] { "CCPH", "FDJHM", "YZSBM", "NSRMC" })
            {
                SetValue(column, m_Vehicle[column]);
            }
            DateTime today = DateTime.Today;
            SetValue("KPRQ", today);
            SetValue("BJRQ", today);
            SetValue("BXQ_B", today);
            SetValue("BXQ_E", today.AddYears(1).AddDays(-1));
            // Convert.ToDateTime throws when strbxgssbskssny is not a date.
            int year = Convert.ToDateTime(strbxgssbskssny).Year;
            DateTime from = new DateTime(year, 1, 1);
            DateTime registered;
            // For example, a vehicle first registered in May of the declaration year is taxed from
            // May 1 to December 31. One registered in another year is taxed from January.
            if (DateTime.TryParse(m_Vehicle["CSDJRQ"].ToString(), out registered) && registered.Year == year)
            {
                from = new DateTime(year, registered.Month, 1);
            }
            SetValue("SKSQ_B", from);
            SetValue("SKSQ_E", new DateTime(year, 12, 31));
            string kind = m_Vehicle["JDCZL"].ToString().Trim();
            // The per-ton kinds take ZBZL as the quantity, so an empty ZBZL gives 0 and Check
            // later rejects the save.
            SetValue("KSSL", Array.IndexOf(s_PerTonKinds, kind) >= 0 ? Number(m_Vehicle["ZBZL"].ToString()) : 1m);
            int index = 0;
            // For kind 10 the index counts the limits the displacement exceeds. For example, 1.8
            // exceeds 1.0 and 1.6 and gives index 2, and anything above 4.0 gives index 6.
            if (kind == "10")
            {
                decimal pql = Number(m_Vehicle["PQL"].ToString());
                while (index < s_PQLLimits.Length && pql > s_PQLLimits[index])
                {
                    index++;
                }
            }
            else if (kind == "20" && Number(m_Vehicle["ZWS"].ToString()) >= 20)
            {
                // For kind 20, 20 seats or more picks the second item.
                index = 1;
            }
            if (comboBox_ZSPM.Items.Count > 0)
            {
                // The index is limited to the list, so a shorter item list selects its last entry.
                comboBox_ZSPM.SelectedIndex = Math.Min(index, comboBox_ZSPM.Items.Count - 1);
            }
            foreach (string column in new[] { "MZSK", "JZSK", "ZNTS" })
            {
                SetValue(column, 0);
            }
        }

        private void ComboBox_ZSPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal amount;
            if (comboBox_ZSPM.SelectedItem != null && m_ItemAmounts.TryGetValue(comboBox_ZSPM.SelectedItem.ToString(), out amount))
            {
                // An item without a known amount, such as one added by SetValue in edit mode,
                // keeps the previous NSEBZ.
                SetValue("NSEBZ", amount);
            }
            Recalculate();
        }

        /// <summary>Computes 应纳税款, 滞纳金 and 合计税款 from the inputs.</summary>
        private void Recalculate()
        {
            // HJSK is the last input created; this guard skips calls made before the layout is
            // complete.
            if (!m_Inputs.ContainsKey("HJSK"))
            {
                return;
            }
            DateTime from = Date("SKSQ_B");
            DateTime to = Date("SKSQ_E");
            // For example, May to December of one year gives 8 months, and an end before the start
            // gives 0.
            int months = Math.Max(0, (to.Year - from.Year) * 12 + to.Month - from.Month + 1);
            // For example, quantity 1 and annual amount 480 over 8 months give 480 × 8 / 12 =
            // 320.00, and 10 days at 0.0005 a day add 1.60.
            decimal ynsk = Math.Round(Number(m_Inputs["KSSL"].Text) * Number(m_Inputs["NSEBZ"].Text) * months / 12, 2, MidpointRounding.AwayFromZero);
            decimal znj = Math.Round(ynsk * 0.0005m * Number(m_Inputs["ZNTS"].Text), 2, MidpointRounding.AwayFromZero);
            m_Inputs["YNSK"].Text = ynsk.ToString("0.00");
            m_Inputs["ZNJ"].Text = znj.ToString("0.00");
            m_Inputs["HJSK"].Text = (ynsk + znj - Number(m_Inputs["MZSK"].Text) - Number(m_Inputs["JZSK"].Text)).ToString("0.00");
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string message = Check();
            if (message != null)
            {
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<object> values = new List<object>();
            foreach (string column in s_Columns)
            {
                // The period comes from the form, not from an input.
                values.Add(column == "BXGSSBSKSSNY" ? strbxgssbskssny : GetValue(column));
            }
            string sql;
            if (m_Detail == null)
            {
                string[] places = new string[s_Columns.Length];
                for (int i = 0; i < places.Length; i++)
                {
                    places[i] = "@p" + i;
                }
                sql = "insert into IEDP_CCSBMX (" + string.Join(", ", s_Columns) + ") values (" + string.Join(", ", places) + ")";
            }
            else
            {
                string[] sets = new string[s_Columns.Length];
                for (int i = 0; i < sets.Length; i++)
                {
                    sets[i] = s_Columns[i] + " = @p" + i;
                }
                sql = "update IEDP_CCSBMX set " + string.Join(", ", sets) + " where ID = @p" + sets.Length;
                values.Add(m_Detail["ID"]);
            }
            // The form closes only on success; after a failure it stays open for another try.
            if (Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql, values.ToArray()))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The first rule the inputs break, or null.</summary>
        private string Check()
        {
            if (GetValue("BXDH").ToString() == string.Empty)
            {
                return "保单单号不能为空";
            }
            if (comboBox_ZSPM.Text == string.Empty)
            {
                return "征收品目不能为空";
            }
            foreach (string column in new[] { "KSSL", "MZSK", "JZSK", "ZNTS" })
            {
                decimal value;
                // The raw text is parsed here, so an empty field fails, unlike Number, which
                // treats it as 0.
                if (!decimal.TryParse(m_Inputs[column].Text, out value) || value < 0 || (column == "ZNTS" && value != decimal.Truncate(value)))
                {
                    return (column == "ZNTS" ? "滞纳天数必须是不小于0的整数" : "课税数量、免征税款和减征税款必须是不小于0的数字");
                }
            }
            if (Number(m_Inputs["KSSL"].Text) == 0)
            {
                return "课税数量必须大于0";
            }
            if (Date("BXQ_E") < Date("BXQ_B") || Date("SKSQ_E") < Date("SKSQ_B"))
            {
                return "保险止期和税款属期止不能早于其起期";
            }
            // YNSK holds the value Recalculate last wrote.
            if (Number(m_Inputs["MZSK"].Text) + Number(m_Inputs["JZSK"].Text) > Number(m_Inputs["YNSK"].Text))
            {
                return "免征税款与减征税款之和不能大于应纳税款";
            }
            // SKSQ_B compares as yyyy-MM-dd text through date(). When editing, the row's own ID is
            // excluded, so saving with unchanged keys passes.
            object found = Singleton<DataProviderService>.Instance.GetScalar(
                "select count(*) from IEDP_CCSBMX where BXGSSBSKSSNY = @p0 and BXDH = @p1 and date(SKSQ_B) = @p2 and ID <> @p3",
                strbxgssbskssny, GetValue("BXDH"), GetValue("SKSQ_B"), m_Detail == null ? -1L : m_Detail["ID"]);
            if (Convert.ToInt64(found) > 0)
            {
                return "该保单本税款属期的申报明细已经存在";
            }
            return null;
        }

        /// <summary>An input's value for the database: dates as yyyy-MM-dd text, amounts as numbers.</summary>
        private object GetValue(string column)
        {
            Control input = m_Inputs[column];
            if (input is DateTimePicker)
            {
                return ((DateTimePicker)input).Value.ToString("yyyy-MM-dd");
            }
            if (column == "ZNTS")
            {
                // Check has already made sure the days are a whole number, so the cast loses
                // nothing.
                return (long)Number(input.Text);
            }
            if (column == "KSSL" || column == "NSEBZ" || column == "YNSK" || column == "MZSK" || column == "JZSK" || column == "ZNJ" || column == "HJSK")
            {
                return (double)Number(input.Text);
            }
            return input.Text.Trim();
        }

        private void SetValue(string column, object value)
        {
            Control input = m_Inputs[column];
            DateTime date;
            if (input is DateTimePicker)
            {
                // A value that does not parse as a date leaves the picker unchanged.
                if (DateTime.TryParse(value.ToString(), out date))
                {
                    ((DateTimePicker)input).Value = date;
                }
            }
            else if (input == comboBox_ZSPM)
            {
                // An item that is not in the list is added, so an edited detail keeps its stored
                // item.
                if (value.ToString() != string.Empty && !comboBox_ZSPM.Items.Contains(value.ToString()))
                {
                    comboBox_ZSPM.Items.Add(value.ToString());
                }
                comboBox_ZSPM.SelectedItem = value.ToString();
            }
            else
            {
                // Decimals show at most two places with no trailing zeros: 1m shows as '1' and
                // 12.50m as '12.5'.
                input.Text = value is decimal ? ((decimal)value).ToString("0.##") : value.ToString();
            }
        }

        private DateTime Date(string column)
        {
            // The time part is dropped, so comparisons and month counts use whole days.
            return ((DateTimePicker)m_Inputs[column]).Value.Date;
        }

        private static decimal Number(string text)
        {
            decimal value;
            // Empty or unparsable text counts as 0.
            return decimal.TryParse(text, out value) ? value : 0m;
        }
    }
}
