using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.IEDP.BaseClasses
{
    /// <summary>
    /// A small window that tells the user what a long task is doing: Begin shows it, SetMessage
    /// changes its text while it is shown, End closes it.
    /// </summary>
    public static class UpdateProgress
    {
        private static Form s_Window;
        private static Label s_Message;

        /// <summary>
        /// Shows the window with a waiting message.
        /// </summary>
        public static void Begin()
        {
            if (s_Window == null || s_Window.IsDisposed)
            {
                s_Message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                s_Window = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(360, 80),
                    Text = "请稍等"
                };
                s_Window.Controls.Add(s_Message);
                s_Window.Show();
                // Lets the window appear before the caller's work, which handles no messages.
                Application.DoEvents();
            }
            SetMessage("正在处理，请稍等...");
        }

        /// <summary>
        /// Shows the message in the window that Begin opened and paints it at once; without one
        /// nothing happens.
        /// </summary>
        public static void SetMessage(string message)
        {
            if (s_Window == null || s_Window.IsDisposed)
                return;
            s_Message.Text = message;
            s_Message.Refresh();
        }

        /// <summary>
        /// Closes the window; nothing happens when it is not shown.
        /// </summary>
        public static void End()
        {
            if (s_Window != null)
            {
                s_Window.Close();
                s_Window.Dispose();
                s_Window = null;
            }
        }
    }
}
