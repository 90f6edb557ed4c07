using System;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.PTFrameWork;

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

        /// <summary>
        /// The declaration tables, in menu order.
        /// </summary>
        private static readonly TableName[] DeclarationTables =
        {
            TableName.T05001, TableName.T05002, TableName.T05003, TableName.T05004, TableName.T05005,
            TableName.T05007, TableName.T05008, TableName.T05009, TableName.T05010, TableName.T05011,
            TableName.T05012, TableName.T05013, TableName.T05014, TableName.T05015, TableName.T05017,
            TableName.T05018
        };

        public MainForm()
        {
            InitializeComponent();
            foreach (TableName tn in DeclarationTables)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(new TableInfo(tn).GetTableFullName());
                item.Tag = tn;
                item.Click += mnuTable_Click;
                this.mnuPersonalTax.DropDownItems.Add(item);
            }
            // The car/ship screens work on the current declaration period.
            string period = SysInfo.GSSKSSYear + "-" + SysInfo.GSSKSSMonth;
            this.mnuCarShipTax.DropDownItems.Add("车辆登记信息", null, delegate
            {
                FormCarShipInfo f = new FormCarShipInfo();
                f.strbxgssbskssny = period;
                f.strlabelbxgssbskssny = period;
                f.Show(this);
            });
            this.mnuCarShipTax.DropDownItems.Add("车船申报明细信息", null, delegate
            {
                CarShipTaxDeclarationForm f = new CarShipTaxDeclarationForm();
                f.DeclarationPeriod = period;
                f.DeclarationPeriodLabelText = period;
                f.Show(this);
            });
        }

        /// <summary>
        /// Opens a declaration table of the current period, as the host program did.
        /// </summary>
        private void mnuTable_Click(object sender, EventArgs e)
        {
            new DIndex(SysInfo.CurrentNSRDZDAH.ToString(), ((ToolStripMenuItem)sender).Tag.ToString(), this.RectangleToScreen(this.ClientRectangle));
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
            this.Text = "个人所得税申报 - " + SysInfo.CurrentKJYWRMC + " (" + SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月)";
        }
    }
}
