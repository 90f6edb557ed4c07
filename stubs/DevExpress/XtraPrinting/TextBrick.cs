// Stand-in for DevExpress (DevExpress.XtraPrinting.TextBrick), written from the callers in src/.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A text in a box on a printed page (units: hundredths of an inch), with optional border lines.</summary>
    public class TextBrick
    {
        internal TextBrick(string text, RectangleF rect, Font font, StringAlignment alignment, BorderSide borders)
        {
            Text = text ?? "";
            Rect = rect;
            Font = font;
            Alignment = alignment;
            LineAlignment = StringAlignment.Center;
            Borders = borders;
        }

        public string Text { get; private set; }

        /// <summary>The box on the page.</summary>
        public RectangleF Rect { get; internal set; }

        internal Font Font { get; private set; }

        internal StringAlignment Alignment { get; private set; }

        internal StringAlignment LineAlignment { get; set; }

        internal BorderSide Borders { get; private set; }

        /// <summary>A copy moved by an offset (a band placed on a page); a zero height takes the band's.</summary>
        internal TextBrick Place(float dx, float dy, float bandHeight)
        {
            TextBrick b = (TextBrick)MemberwiseClone();
            b.Rect = new RectangleF(Rect.X + dx, Rect.Y + dy, Rect.Width, Rect.Height > 0 ? Rect.Height : bandHeight);
            return b;
        }

        internal void Draw(Graphics g)
        {
            RectangleF r = Rect;
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = Alignment;
                sf.LineAlignment = LineAlignment;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags = StringFormatFlags.LineLimit;
                g.DrawString(Text, Font ?? SystemFonts.DefaultFont, Brushes.Black, RectangleF.Inflate(r, -2, -1), sf);
            }
            if ((Borders & BorderSide.Left) != 0)
            {
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
            }
            if ((Borders & BorderSide.Top) != 0)
            {
                g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Top);
            }
            if ((Borders & BorderSide.Right) != 0)
            {
                g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
            }
            if ((Borders & BorderSide.Bottom) != 0)
            {
                g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }
}
