using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PeldaLin.IEDP.BaseClasses
{
    /// <summary>
    /// A label that shows an amount in currency style (1,234.50). Only the painting changes:
    /// Text keeps the value the code wrote, so parsing and change checks read it unchanged.
    /// </summary>
    public class NumberFormatLabel : Label
    {
        private bool m_IsCurrency;

        /// <summary>
        /// True to show a numeric Text with thousands separators and two decimals.
        /// </summary>
        public bool IsCurrency
        {
            set
            {
                m_IsCurrency = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The text as shown: amounts formatted; other text, and small whole numbers such as
        /// months or days, as written.
        /// </summary>
        private string DisplayText
        {
            get
            {
                decimal value;
                string text = Text.Trim();
                if (!m_IsCurrency || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                    || (text.IndexOf('.') < 0 && Math.Abs(value) < 100))
                {
                    return Text;
                }
                return value.ToString("#,##0.00", CultureInfo.CurrentCulture);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawn here for all text: Mono's Label draws nothing when the font is taller than
            // the label, as the designer's 12-pixel labels with Chinese text are.
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping
                | (RightToLeft == RightToLeft.Yes || TextAlign.ToString().EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, DisplayText, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }
}
