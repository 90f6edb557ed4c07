using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PeldaLin.IEDP.PTDeclaration.MXBReport;
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Print preview of a declaration table: its title, the agent and period, then one line per row
    /// of the grid (a serial number and the grid's shown columns) and the totals of the summed columns.
    /// </summary>
    public class frmPrintPreview : PreviewForm
    {
        private static readonly Font s_Font = new Font("宋体", 6f);

        public frmPrintPreview(TableInfo ti, PTBaseGrid grid)
            : this(ti, CreateReport(ti, grid))
        {
        }

        private frmPrintPreview(TableInfo ti, XtraReport report)
            : base(Document(report))
        {
            Report = report;
            Text = ti.GetTableFullName() + " - " + Text;
        }

        /// <summary>The report shown.</summary>
        public XtraReport Report { get; private set; }

        private static PrintingSystem Document(XtraReport report)
        {
            report.CreateDocument();
            return report.PrintingSystem;
        }

        private static XtraReport CreateReport(TableInfo ti, PTBaseGrid grid)
        {
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn c in grid.grdvPTBase.Columns)
            {
                if (c.Visible)
                {
                    columns.Add(c);
                }
            }
            columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));

            // A copy of the rows in the grid's order (the grid shows the table's DefaultView); its CID
            // becomes the serial number and its dates text.
            DataTable dt = grid.GridDataSet.Tables[0].DefaultView.ToTable();
            ReportPrint.GenerateSerial(dt);
            List<string> dates = new List<string>();
            foreach (GridColumn c in columns)
            {
                if (dt.Columns.Contains(c.FieldName) && dt.Columns[c.FieldName].DataType == typeof(System.DateTime))
                {
                    dates.Add(c.FieldName);
                }
            }
            ReportPrint.UpdateDate(dt, dates.ToArray());

            XRTableRow caption = new XRTableRow();
            XRTableRow line = new XRTableRow();
            XRTableRow total = new XRTableRow();
            caption.Cells.Add(Cell("", "序号", 60));
            line.Cells.Add(Cell("txtCID", "", 60));
            total.Cells.Add(Cell("", "合计", 60));
            foreach (GridColumn c in columns)
            {
                caption.Cells.Add(Cell("", c.Caption, c.Width));
                line.Cells.Add(Cell("txt" + c.FieldName, "", c.Width));
                total.Cells.Add(Cell(c.SummaryItem.SummaryType == SummaryItemType.Sum ? "sum" + c.FieldName : "", "", c.Width));
            }

            string[] head = ReportPrint.GetHeadValues();
            ReportHeaderBand header = new ReportHeaderBand();
            header.Height = 100;
            header.Controls.Add(Label(ti.GetTableFullName(), 0, 0, 1069, 40, new Font("宋体", 14f, FontStyle.Bold), TextAlignment.MiddleCenter));
            header.Controls.Add(Label("扣缴义务人名称：" + head[4], 0, 45, 535, 22, s_Font, TextAlignment.MiddleLeft));
            header.Controls.Add(Label("纳税人识别号：" + head[0], 535, 45, 534, 22, s_Font, TextAlignment.MiddleLeft));
            header.Controls.Add(Label("所属期：" + head[1] + "年" + head[2] + "月", 0, 67, 535, 22, s_Font, TextAlignment.MiddleLeft));
            header.Controls.Add(Label("税务登记证号：" + head[3], 535, 67, 534, 22, s_Font, TextAlignment.MiddleLeft));

            XtraReport report = new XtraReport();
            report.Landscape = true;
            report.Bands.AddRange(new Band[] { header, Band(new PageHeaderBand(), caption, 45), Band(new DetailBand(), line, 22), Band(new ReportFooterBand(), total, 22) });
            ReportPrint.SetPrintData(report.Bands, dt);
            return report;
        }

        private static XRTableCell Cell(string name, string text, int width)
        {
            XRTableCell cell = new XRTableCell();
            cell.Name = name;
            cell.Text = text;
            cell.Width = width;
            cell.Font = s_Font;
            cell.TextAlignment = TextAlignment.MiddleCenter;
            return cell;
        }

        private static XRLabel Label(string text, int x, int y, int width, int height, Font font, TextAlignment alignment)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            label.Location = new Point(x, y);
            label.Size = new Size(width, height);
            label.Font = font;
            label.TextAlignment = alignment;
            return label;
        }

        /// <summary>The band holding a bordered table of one row.</summary>
        private static Band Band(Band band, XRTableRow row, int height)
        {
            XRTable table = new XRTable();
            table.Borders = BorderSide.All;
            table.Height = height;
            table.Rows.Add(row);
            band.Controls.Add(table);
            return band;
        }
    }
}
