using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Shows the result of an import check: a caption line and the detail text (row numbers,
    /// reasons) in a read-only box the user can scroll and copy.
    /// </summary>
    public class ImportDataCheckMsgDlg : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly TextBox txtMessage = new TextBox();

        public ImportDataCheckMsgDlg()
        {
            Button btnOK = new Button();
            ClientSize = new Size(484, 381);
            lblMessage.SetBounds(12, 12, 460, 20);
            txtMessage.SetBounds(12, 36, 460, 300);
            txtMessage.Multiline = true;
            txtMessage.ReadOnly = true;
            txtMessage.ScrollBars = ScrollBars.Both;
            txtMessage.WordWrap = false;
            txtMessage.BackColor = SystemColors.Window;
            txtMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnOK.Text = "确定";
            btnOK.SetBounds(397, 344, 75, 25);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { lblMessage, txtMessage, btnOK });
            AcceptButton = btnOK;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>The caption above the detail text.</summary>
        public string LblString
        {
            set { lblMessage.Text = value; }
        }

        /// <summary>The detail text (lines, tabs).</summary>
        public string MessageString
        {
            set { txtMessage.Text = value; txtMessage.Select(0, 0); }
        }
    }
}
