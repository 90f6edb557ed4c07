using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// The program's main window: one menu for the income tax declaration tables and one for the
    /// car/ship tax screens.
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuPersonalTax;
        private ToolStripMenuItem mnuCarShipTax;

        public MainForm()
        {
            InitializeComponent();
        }

        public ToolStripMenuItem PersonalTaxMenu
        {
            get { return mnuPersonalTax; }
        }

        public ToolStripMenuItem CarShipTaxMenu
        {
            get { return mnuCarShipTax; }
        }

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.mnuPersonalTax = new ToolStripMenuItem("个人所得税");
            this.mnuCarShipTax = new ToolStripMenuItem("车船税");
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.mnuPersonalTax, this.mnuCarShipTax });
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.ClientSize = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "个人所得税申报 - " + ConfigurationManager.AppSettings["KJYWRMC"] + " ("
                + ConfigurationManager.AppSettings["GSSKSSYear"] + "年" + ConfigurationManager.AppSettings["GSSKSSMonth"] + "月)";
        }
    }
}
