using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.PTDeclaration;

namespace PeldaLin.IEDP.NSRJCXX
{
    /// <summary>
    /// 纳税人车辆登记信息打印：shows one record of the vehicle register (TblCarShipInfo, by XH)
    /// with its owner, codes as their descriptions, and prints it through a print preview.
    /// </summary>
    public class frmNSRPrintView : Form
    {
        /// <summary>Printed columns and their captions, in the register screen's order.</summary>
        private static readonly string[,] s_Fields =
        {
            { "NSRMC", "纳税人名称" }, { "YZSBM", "业主识别码" }, { "YZLB", "业主类别" }, { "SFZJLB", "身份证件类别" },
            { "CCPH", "车船牌号" }, { "CLSBDM", "车辆识别代码" }, { "JDCZL", "机动车种类" }, { "RLZL", "燃料种类" },
            { "ZBZL", "整备质量（吨）" }, { "CSDJRQ", "初始登记日期" }, { "ZWS", "座位数（座）" }, { "PQL", "排气量（升）" },
            { "FDJHM", "发动机号码" }, { "CPXH", "厂牌型号" }, { "BZ", "备注" }
        };

        private readonly PrintDocument printDocument = new PrintDocument();
        private readonly TextBox txtRecord = new TextBox();
        private readonly string[] m_Lines;

        /// <summary>
        /// Loads register record id (XH); wjrybz is the owner's foreign-person flag (外籍人员标志).
        /// </summary>
        public frmNSRPrintView(int id, bool wjrybz)
        {
            DataTable table = Singleton<DataProviderService>.Instance.QueryData("select * from TblCarShipInfo where XH = @p0", id).Tables[0];
            StringBuilder text = new StringBuilder();
            if (table.Rows.Count == 0)
            {
                text.AppendLine("没有找到车辆登记信息");
            }
            else
            {
                DataRow row = table.Rows[0];
                for (int i = 0; i < s_Fields.GetLength(0); i++)
                {
                    text.AppendLine(s_Fields[i, 1] + "：" + Describe(s_Fields[i, 0], row[s_Fields[i, 0]].ToString()));
                }
                text.AppendLine("外籍人员：" + (wjrybz ? "是" : "否"));
            }
            m_Lines = text.ToString().TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // The size comes first, so the anchored controls keep their places.
            ClientSize = new Size(484, 389);
            Button btnPrint = new Button { Text = "打印", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button btnClose = new Button { Text = "关闭", Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            txtRecord.SetBounds(12, 12, 460, 330);
            txtRecord.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtRecord.Multiline = true;
            txtRecord.ReadOnly = true;
            txtRecord.TabStop = false;
            txtRecord.Name = "txtRecord";
            txtRecord.Text = string.Join(Environment.NewLine, m_Lines);
            btnPrint.SetBounds(316, 352, 75, 25);
            btnClose.SetBounds(397, 352, 75, 25);
            btnPrint.Click += delegate
            {
                if (!printDocument.PrinterSettings.IsValid)
                {
                    MessageBox.Show("没有可用的打印机，不能打印。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = printDocument, Width = 800, Height = 600 })
                {
                    preview.ShowDialog(this);
                }
            };
            printDocument.DocumentName = "车辆登记信息";
            printDocument.PrintPage += PrintDocument_PrintPage;
            Controls.AddRange(new Control[] { txtRecord, btnPrint, btnClose });
            CancelButton = btnClose;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "车辆登记信息打印";
        }

        /// <summary>A code column's value as its description; other columns as they are.</summary>
        private static string Describe(string column, string value)
        {
            int code;
            if (!int.TryParse(value, out code))
            {
                return value;
            }
            switch (column)
            {
                case "YZLB": return CarShipTaxCfg.GetYZLBDescByCode(code);
                case "SFZJLB": return CarShipTaxCfg.GetSFZJLBDescByCode(code);
                case "JDCZL": return CarShipTaxCfg.GetJDCZLDescByCode(code);
                case "RLZL": return CarShipTaxCfg.GetRLZLDescByCode(code);
                default: return value;
            }
        }

        /// <summary>One page: the title, then one line per field.</summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font title = new Font(Font.FontFamily, 16, FontStyle.Bold))
            using (Font body = new Font(Font.FontFamily, 11))
            {
                float y = e.MarginBounds.Top;
                e.Graphics.DrawString("车辆登记信息", title, Brushes.Black, e.MarginBounds.Left, y);
                y += title.GetHeight(e.Graphics) * 2;
                foreach (string line in m_Lines)
                {
                    e.Graphics.DrawString(line, body, Brushes.Black, e.MarginBounds.Left, y);
                    y += body.GetHeight(e.Graphics) * 1.5f;
                }
            }
            e.HasMorePages = false;
        }
    }
}
