// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRControl), written from the callers in src/.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report element: name, text, place and size within its band (hundredths of an inch), font, borders,
    /// alignment, child controls and data bindings (a "Text" binding shows a field of the current row).
    /// </summary>
    public class XRControl : Component
    {
        public string Name { get; set; } = "";

        public virtual string Text { get; set; } = "";

        public Point Location { get; set; }

        public Size Size { get; set; }

        public int Width
        {
            get { return Size.Width; }
            set { Size = new Size(value, Size.Height); }
        }

        public int Height
        {
            get { return Size.Height; }
            set { Size = new Size(Size.Width, value); }
        }

        /// <summary>Font of the printed text (the default font when null).</summary>
        public Font Font { get; set; }

        public BorderSide Borders { get; set; }

        public TextAlignment TextAlignment { get; set; } = TextAlignment.MiddleLeft;

        public XRControlCollection Controls { get; } = new XRControlCollection();

        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
    }
}
