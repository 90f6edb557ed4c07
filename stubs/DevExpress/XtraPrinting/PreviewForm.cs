// Stand-in for DevExpress (the print preview window of DevExpress.XtraPrinting), written from the callers in src/.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;

namespace DevExpress.XtraPrinting
{
    /// <summary>Print preview: the pages one below the other, with Print, Save as (PNG image) and Close; texts from ReportLocalizer.Active.</summary>
    public class PreviewForm : Form
    {
        private readonly PrintingSystem m_Document;

        public PreviewForm(PrintingSystem document)
        {
            m_Document = document;
            ReportLocalizer loc = ReportLocalizer.Active;
            Text = loc.GetLocalizedString(ReportStringId.RepTabCtl_Preview);
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Panel pages = new Panel();
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.BackColor = Color.Gray;
            int y = 10;
            for (int i = 0; i < document.PageCount; i++)
            {
                PictureBox page = new PictureBox();
                page.SizeMode = PictureBoxSizeMode.AutoSize;
                page.Image = document.RenderPage(i);
                page.Location = new Point(10, y);
                pages.Controls.Add(page);
                y += page.Height + 10;
            }
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add("打印(&P)", null, delegate { Run(m_Document.Print); });
            bar.Items.Add(loc.GetLocalizedString(ReportStringId.UD_Capt_SaveFileAs), null, delegate { Run(Save); });
            bar.Items.Add(loc.GetLocalizedString(ReportStringId.SSForm_Btn_Close), null, delegate { Close(); });
            Controls.Add(pages);
            Controls.Add(bar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Control c in Controls)
                {
                    foreach (Control p in c.Controls)
                    {
                        PictureBox box = p as PictureBox;
                        if (box != null && box.Image != null)
                        {
                            box.Image.Dispose();
                        }
                    }
                }
            }
            base.Dispose(disposing);
        }

        private void Save()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // Saving offers PNG images only, while the DevExpress preview also exports to
                // other formats such as PDF and XLS.
                dialog.Filter = "PNG|*.png";
                dialog.DefaultExt = "png";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_Document.ExportToImage(dialog.FileName);
                }
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }
    }
}
