using System;
using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Starts the declaration module: reads the settings and opens the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// Everything the start does before the message loop runs.
        /// </summary>
        public static MainForm CreateMainForm()
        {
            return new MainForm();
        }
    }
}
