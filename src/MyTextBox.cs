/*
 * A text box that draws a light gray one-pixel border over its edge after every window message.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class MyTextBox : TextBox
    {
        #region WndProc
        protected override void WndProc(ref Message m)
        {
            // Default handling runs first, so its painting cannot cover the border drawn
            // afterwards.
            base.WndProc(ref m);
            Graphics g = this.CreateGraphics();

            // DrawRectangle covers width plus one pixels, so subtracting one keeps the right and
            // bottom lines visible.
            g.DrawRectangle(Pens.LightGray, 0, 0, this.Width - 1, this.Height - 1);

            g.Dispose();
        }
        #endregion
    }
}
