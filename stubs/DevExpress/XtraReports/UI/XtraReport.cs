// Stand-in for DevExpress (DevExpress.XtraReports.UI.XtraReport), written from the callers in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report of bands: the report header, then the page header (repeated on each page), the detail band
    /// once per data row, then the report footer. The rows come from DataSource, or else from the data
    /// source bound in the detail band. CreateDocument lays the pages out in PrintingSystem.
    /// </summary>
    public class XtraReport : Component
    {
        private readonly Dictionary<object, List<DataRow>> m_Sources = new Dictionary<object, List<DataRow>>();
        private readonly Dictionary<XRLabel, decimal> m_Sums = new Dictionary<XRLabel, decimal>();

        public BandCollection Bands { get; } = new BandCollection();

        /// <summary>The rows of the detail band: a DataTable, DataView or DataSet (its first table).</summary>
        public object DataSource { get; set; }

        public bool Landscape { get; set; }

        /// <summary>The laid-out pages (after CreateDocument).</summary>
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>Lays out the pages from the bands and the data.</summary>
        public void CreateDocument()
        {
            m_Sources.Clear();
            m_Sums.Clear();
            PrintingSystem ps = PrintingSystem;
            ps.Begin(Landscape);
            Band detail = FindBand<DetailBand>();
            object source = DataSource ?? FindSource(detail);
            List<DataRow> rows = source == null ? new List<DataRow>() : RowsOf(source);
            Band header = FindBand<ReportHeaderBand>();
            if (header != null)
            {
                AddBand(ps, header, 0);
            }
            Band pageHeader = FindBand<PageHeaderBand>();
            if (pageHeader != null)
            {
                float height;
                List<TextBrick> bricks = Layout(pageHeader, 0, ps.ContentWidth, out height);
                ps.AddBand(bricks, height);
                ps.SetPageHeader(bricks, height);
            }
            // Without data the detail band is printed once.
            for (int i = 0; detail != null && i < (source == null ? 1 : rows.Count); i++)
            {
                AddSums(i);
                AddBand(ps, detail, i);
            }
            Band footer = FindBand<ReportFooterBand>();
            if (footer != null)
            {
                AddBand(ps, footer, rows.Count - 1);
            }
        }

        private T FindBand<T>() where T : Band
        {
            foreach (Band b in Bands)
            {
                if (b is T)
                {
                    return (T)b;
                }
            }
            return null;
        }

        private void AddBand(PrintingSystem ps, Band band, int row)
        {
            float height;
            List<TextBrick> bricks = Layout(band, row, ps.ContentWidth, out height);
            ps.AddBand(bricks, height);
        }

        /// <summary>The boxes of a band for a data row, relative to the band's top-left corner.</summary>
        private List<TextBrick> Layout(Band band, int row, float width, out float height)
        {
            List<TextBrick> bricks = new List<TextBrick>();
            foreach (XRControl c in band.Controls)
            {
                XRTable table = c as XRTable;
                if (table != null)
                {
                    LayoutTable(table, row, width, bricks);
                }
                else if (c is XRLabel)
                {
                    bricks.Add(Brick((XRLabel)c, row, new RectangleF(c.Location.X, c.Location.Y, c.Width, c.Height), c.Borders));
                }
            }
            height = band.Height;
            if (height <= 0)
            {
                foreach (TextBrick b in bricks)
                {
                    height = Math.Max(height, b.Rect.Bottom);
                }
            }
            return bricks;
        }

        private void LayoutTable(XRTable table, int row, float width, List<TextBrick> bricks)
        {
            float tableWidth = table.Width > 0 ? table.Width : width - table.Location.X;
            float y = table.Location.Y;
            int count = table.Controls.Count;
            foreach (XRControl r in table.Controls)
            {
                float h = r.Height > 0 ? r.Height : table.Height > 0 ? (float)table.Height / count : 25;
                float total = 0;
                int unsized = 0;
                foreach (XRControl cell in r.Controls)
                {
                    total += cell.Width;
                    unsized += cell.Width > 0 ? 0 : 1;
                }
                // Cells without a width share what the sized ones leave; all are then scaled to the table's width.
                float share = unsized == 0 ? 0 : Math.Max(tableWidth - total, 0) / unsized;
                total += share * unsized;
                float scale = total > 0 ? tableWidth / total : 1;
                float x = table.Location.X;
                foreach (XRControl cell in r.Controls)
                {
                    float w = (cell.Width > 0 ? cell.Width : share) * scale;
                    XRLabel label = cell as XRLabel;
                    if (label != null)
                    {
                        BorderSide borders = cell.Borders != BorderSide.None ? cell.Borders : r.Borders != BorderSide.None ? r.Borders : table.Borders;
                        bricks.Add(Brick(label, row, new RectangleF(x, y, w, h), borders));
                    }
                    x += w;
                }
                y += h;
            }
        }

        private TextBrick Brick(XRLabel label, int row, RectangleF rect, BorderSide borders)
        {
            StringAlignment align = StringAlignment.Near;
            StringAlignment line = StringAlignment.Center;
            string name = label.TextAlignment.ToString();
            if (name.EndsWith("Center", StringComparison.Ordinal))
            {
                align = StringAlignment.Center;
            }
            else if (name.EndsWith("Right", StringComparison.Ordinal))
            {
                align = StringAlignment.Far;
            }
            if (name.StartsWith("Top", StringComparison.Ordinal))
            {
                line = StringAlignment.Near;
            }
            else if (name.StartsWith("Bottom", StringComparison.Ordinal))
            {
                line = StringAlignment.Far;
            }
            TextBrick b = new TextBrick(TextOf(label, row), rect, label.Font, align, borders);
            b.LineAlignment = line;
            return b;
        }

        /// <summary>A label's text: its summary, its bound field in the row, or its Text.</summary>
        private string TextOf(XRLabel label, int row)
        {
            XRBinding binding = TextBinding(label);
            if (binding == null)
            {
                return label.Text;
            }
            if (IsSummary(label))
            {
                decimal sum;
                m_Sums.TryGetValue(label, out sum);
                string fmt = string.IsNullOrEmpty(label.Summary.FormatString) ? "{0}" : label.Summary.FormatString;
                return string.Format(CultureInfo.CurrentCulture, fmt, sum);
            }
            object value = FieldValue(binding, row);
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Adds a data row's values to the summaries of all bands.</summary>
        private void AddSums(int row)
        {
            foreach (Band band in Bands)
            {
                AddSums(band.Controls, row);
            }
        }

        private void AddSums(XRControlCollection controls, int row)
        {
            foreach (XRControl c in controls)
            {
                XRLabel label = c as XRLabel;
                if (label != null && IsSummary(label) && TextBinding(label) != null)
                {
                    decimal sum;
                    m_Sums.TryGetValue(label, out sum);
                    m_Sums[label] = sum + (TextEdit.ToDecimal(FieldValue(TextBinding(label), row)) ?? 0m);
                }
                AddSums(c.Controls, row);
            }
        }

        private static bool IsSummary(XRLabel label)
        {
            return label.Summary != null && label.Summary.Running != SummaryRunning.None;
        }

        private static XRBinding TextBinding(XRControl control)
        {
            // Only the "Text" binding is read, so bindings of other properties have no effect in
            // this stub, unlike DevExpress, which applies each binding to the property it names.
            foreach (XRBinding b in control.DataBindings)
            {
                if (b.PropertyName == "Text")
                {
                    return b;
                }
            }
            return null;
        }

        private object FieldValue(XRBinding binding, int row)
        {
            if (binding.DataSource == null || row < 0)
            {
                return null;
            }
            List<DataRow> rows = RowsOf(binding.DataSource);
            string member = binding.DataMember ?? "";
            // Only the part after the last dot is used, and the rows always come from the first
            // table of a DataSet. DevExpress instead resolves the table named in a "Table.Field"
            // member.
            string field = member.Substring(member.LastIndexOf('.') + 1);
            return row < rows.Count && rows[row].Table.Columns.Contains(field) ? rows[row][field] : null;
        }

        /// <summary>The data source bound in a band's controls, or null.</summary>
        private static object FindSource(XRControl control)
        {
            if (control == null)
            {
                return null;
            }
            XRBinding binding = TextBinding(control);
            if (binding != null && binding.DataSource != null)
            {
                return binding.DataSource;
            }
            foreach (XRControl c in control.Controls)
            {
                object source = FindSource(c);
                if (source != null)
                {
                    return source;
                }
            }
            return null;
        }

        private List<DataRow> RowsOf(object source)
        {
            List<DataRow> rows;
            if (m_Sources.TryGetValue(source, out rows))
            {
                return rows;
            }
            rows = new List<DataRow>();
            IEnumerable list = source as DataView;
            if (source is DataSet && ((DataSet)source).Tables.Count > 0)
            {
                list = ((DataSet)source).Tables[0].DefaultView;
            }
            else if (source is DataTable)
            {
                list = ((DataTable)source).DefaultView;
            }
            if (list != null)
            {
                foreach (DataRowView r in list)
                {
                    rows.Add(r.Row);
                }
            }
            m_Sources[source] = rows;
            return rows;
        }
    }
}
