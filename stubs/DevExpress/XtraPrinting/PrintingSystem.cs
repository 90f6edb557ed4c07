// Stand-in for DevExpress (DevExpress.XtraPrinting.PrintingSystem), written from the callers in src/.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// A printed document: A4 pages (hundredths of an inch, 0.5 inch margins) filled band by band with
    /// text boxes, a page header band repeated on each new page. Shown in a preview, printed, or saved as an image.
    /// </summary>
    public class PrintingSystem
    {
        internal const int PageMargin = 50;
        internal const float PortraitContentWidth = 827 - 2 * PageMargin;

        private readonly List<List<TextBrick>> m_Pages = new List<List<TextBrick>>();
        private List<TextBrick> m_PageHeader;
        private float m_PageHeaderHeight;
        private bool m_Landscape;
        private float m_Y;
        private float m_PageTop;

        /// <summary>The text boxes of each page.</summary>
        public IList<TextBrick[]> Pages
        {
            get { return m_Pages.ConvertAll(p => p.ToArray()); }
        }

        /// <summary>Saves the pages, one below the other, as one PNG image.</summary>
        public void ExportToImage(string path)
        {
            Size page = PageSize;
            int count = System.Math.Max(1, m_Pages.Count);
            using (Bitmap bmp = new Bitmap(page.Width, count * (page.Height + 10), PixelFormat.Format24bppRgb))
            {
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Gray);
                    for (int i = 0; i < m_Pages.Count; i++)
                    {
                        g.ResetTransform();
                        g.TranslateTransform(0, i * (page.Height + 10));
                        g.FillRectangle(Brushes.White, 0, 0, page.Width, page.Height);
                        DrawPage(g, i);
                    }
                }
                bmp.Save(path, ImageFormat.Png);
            }
        }

        internal Size PageSize
        {
            get { return m_Landscape ? new Size(1169, 827) : new Size(827, 1169); }
        }

        /// <summary>Width between the side margins.</summary>
        internal float ContentWidth
        {
            get { return PageSize.Width - 2 * PageMargin; }
        }

        /// <summary>Starts an empty document with one page.</summary>
        internal void Begin(bool landscape)
        {
            m_Pages.Clear();
            m_PageHeader = null;
            m_Landscape = landscape;
            NewPage();
        }

        /// <summary>Sets the band placed at the top of each following page.</summary>
        internal void SetPageHeader(List<TextBrick> bricks, float height)
        {
            m_PageHeader = bricks;
            m_PageHeaderHeight = height;
        }

        /// <summary>Places a band (boxes relative to its top-left corner) below the previous one, on a new page when it does not fit.</summary>
        internal void AddBand(List<TextBrick> bricks, float height)
        {
            if (m_Y + height > PageSize.Height - PageMargin && m_Y > m_PageTop)
            {
                NewPage();
            }
            Place(bricks, height);
        }

        internal void DrawPage(Graphics g, int index)
        {
            foreach (TextBrick b in m_Pages[index])
            {
                b.Draw(g);
            }
        }

        internal Bitmap RenderPage(int index)
        {
            Size page = PageSize;
            Bitmap bmp = new Bitmap(page.Width, page.Height);
            bmp.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DrawPage(g, index);
            }
            return bmp;
        }

        internal int PageCount
        {
            get { return m_Pages.Count; }
        }

        internal void ShowPreview(IWin32Window owner, bool modal)
        {
            PreviewForm form = new PreviewForm(this);
            if (modal)
            {
                form.ShowDialog(owner);
                form.Dispose();
            }
            else if (owner != null)
            {
                form.Show(owner);
            }
            else
            {
                form.Show();
            }
        }

        /// <summary>Prints the pages on a printer the user picks.</summary>
        internal void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                int page = 0;
                doc.DefaultPageSettings.Landscape = m_Landscape;
                doc.BeginPrint += delegate { page = 0; };
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    DrawPage(e.Graphics, page++);
                    e.HasMorePages = page < m_Pages.Count;
                };
                dialog.Document = doc;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                }
            }
        }

        private void NewPage()
        {
            m_Pages.Add(new List<TextBrick>());
            m_Y = PageMargin;
            if (m_PageHeader != null)
            {
                Place(m_PageHeader, m_PageHeaderHeight);
            }
            m_PageTop = m_Y;
        }

        private void Place(List<TextBrick> bricks, float height)
        {
            List<TextBrick> page = m_Pages[m_Pages.Count - 1];
            foreach (TextBrick b in bricks)
            {
                page.Add(b.Place(PageMargin, m_Y, height));
            }
            m_Y += height;
        }
    }
}
