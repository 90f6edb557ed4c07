// Stand-in for DevExpress (DevExpress.XtraEditors.ButtonEdit), written from the callers in src/.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Text editor with buttons at its right side (Properties.Buttons; a default one when empty);
    /// pressing one raises ButtonClick, also when the editor is read-only.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel m_ButtonPanel = new Panel();
        private readonly ToolStripDropDown m_DropDown = new ToolStripDropDown();
        private static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 6.5f);
        private EditorButton m_DefaultButton;
        private List<EditorButton> m_Built;

        public ButtonEdit()
        {
            m_ButtonPanel.Dock = DockStyle.Right;
            Controls.Add(m_ButtonPanel);
            m_DropDown.Padding = Padding.Empty;
            Box.Click += Box_Click;
            ApplyProperties();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        /// <summary>Kind of the button shown when Properties.Buttons is empty.</summary>
        protected virtual ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Ellipsis; }
        }

        protected override bool CanType
        {
            get { return base.CanType && Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (m_ButtonPanel == null)
            {
                return;
            }
            if (!Properties.ReadOnly)
            {
                // A box closed to typing (TextEditStyle) still looks editable.
                Box.BackColor = SystemColors.Window;
            }
            else
            {
                Box.ResetBackColor();
            }
            BuildButtons();
        }

        /// <summary>Recreates the button controls from Properties.Buttons.</summary>
        protected virtual void BuildButtons()
        {
            List<EditorButton> shown = new List<EditorButton>();
            // An empty Buttons list shows a default button in this stub. In DevExpress the default
            // button is itself an entry of Buttons, added when the repository item is created, so
            // a Buttons list the caller has emptied shows no button at all.
            if (Properties.Buttons.Count == 0)
            {
                if (m_DefaultButton == null)
                {
                    m_DefaultButton = new EditorButton(DefaultButtonKind);
                }
                shown.Add(m_DefaultButton);
            }
            foreach (EditorButton b in Properties.Buttons)
            {
                if (b.Visible)
                {
                    shown.Add(b);
                }
            }
            BuildButtonControls(shown);
        }

        /// <summary>Puts one control for each button into the button panel (unless they are already there).</summary>
        protected void BuildButtonControls(IList<EditorButton> buttons)
        {
            if (m_Built != null && m_Built.Count == buttons.Count)
            {
                bool same = true;
                for (int i = 0; i < buttons.Count; i++)
                {
                    same &= m_Built[i] == buttons[i];
                }
                if (same)
                {
                    return;
                }
            }
            m_Built = new List<EditorButton>(buttons);
            Control[] old = new Control[m_ButtonPanel.Controls.Count];
            m_ButtonPanel.Controls.CopyTo(old, 0);
            m_ButtonPanel.Controls.Clear();
            foreach (Control c in old)
            {
                c.Dispose();
            }
            int width = 0;
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                Control c = CreateButtonControl(buttons[i]);
                c.Dock = DockStyle.Left;
                c.TabStop = false;
                m_ButtonPanel.Controls.Add(c);
                width += c.Width;
            }
            m_ButtonPanel.Width = width;
        }

        /// <summary>Creates the control of one editor button.</summary>
        protected virtual Control CreateButtonControl(EditorButton button)
        {
            Button b = new Button();
            // A button with no width of its own gets a fixed 18 pixels here. DevExpress instead
            // sizes such a button to its skin and content.
            b.Width = button.Width > 0 ? button.Width : 18;
            b.Enabled = button.Enabled;
            b.Text = ButtonText(button);
            b.Font = ButtonFont;
            b.Padding = Padding.Empty;
            b.Image = button.Image;
            b.Click += delegate { OnButtonPressed(button); };
            return b;
        }

        /// <summary>Raises ButtonClick for a pressed button.</summary>
        protected virtual void OnButtonPressed(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        /// <summary>Opens a popup below the editor showing content; it closes when focus leaves it.</summary>
        protected void ShowDropDown(Control content)
        {
            CloseDropDown();
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            m_DropDown.Items.Add(host);
            m_DropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes and empties the popup.</summary>
        protected void CloseDropDown()
        {
            m_DropDown.Close();
            ToolStripItem[] items = new ToolStripItem[m_DropDown.Items.Count];
            m_DropDown.Items.CopyTo(items, 0);
            m_DropDown.Items.Clear();
            foreach (ToolStripItem item in items)
            {
                item.Dispose();
            }
        }

        /// <summary>Opens the popup of a popup editor when its box is closed to typing and clicked.</summary>
        protected virtual void OnBoxClickWhenLocked()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseDropDown();
                m_DropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string ButtonText(EditorButton button)
        {
            // Predefined kinds get a text caption on a plain WinForms button in this stub, where
            // DevExpress paints a skin glyph for each kind.
            switch (button.Kind)
            {
                case ButtonPredefines.Combo:
                    return "\u25BC";
                case ButtonPredefines.Close:
                    return "\u00D7";
                case ButtonPredefines.Plus:
                    return "+";
                case ButtonPredefines.Ellipsis:
                    return "...";
                default:
                    return button.Caption;
            }
        }

        private void Box_Click(object sender, System.EventArgs e)
        {
            if (!Properties.ReadOnly && !CanType)
            {
                OnBoxClickWhenLocked();
            }
        }
    }
}
