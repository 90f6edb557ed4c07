// Stand-in for DevExpress (DevExpress.XtraEditors.SpinEdit), written from the callers in src/.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Number editor: only numbers can be typed, EditValue is a decimal (null when empty), Value and
    /// Text the number (0 when empty). Spin buttons, Up/Down and the mouse wheel raise Spin and, unless a handler
    /// marks it handled, step by Increment within MinValue..MaxValue (no limits when both are 0).
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        private readonly EditorButton m_SpinButton = new EditorButton();

        public SpinEdit()
        {
            Box.Leave += Box_Leave;
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        /// <summary>The number shown; 0 when the editor is empty.</summary>
        public decimal Value
        {
            get { return ToDecimal(EditValue) ?? 0m; }
            set { EditValue = value; }
        }

        /// <summary>The text in the box; "0" when the editor is empty, as the number it stands for.</summary>
        public override string Text
        {
            get { return Box.Text.Trim() == "" ? "0" : Box.Text; }
            set { base.Text = value; }
        }

        protected override bool IsNumeric
        {
            get { return true; }
        }

        protected override int Decimals
        {
            get
            {
                int d = Properties.Mask.Decimals;
                return d >= 0 ? d : (Properties.IsFloatValue ? -1 : 0);
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        // Shows the up/down pair unless every listed button is hidden.
        protected override void BuildButtons()
        {
            bool show = Properties.Buttons.Count == 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                show |= b.Visible;
            }
            BuildButtonControls(show ? new[] { m_SpinButton } : new EditorButton[0]);
        }

        protected override Control CreateButtonControl(EditorButton button)
        {
            Panel pair = new Panel();
            pair.Width = 16;
            Button up = new Button();
            Button down = new Button();
            foreach (Button b in new[] { down, up })
            {
                bool isUp = b == up;
                b.TabStop = false;
                b.Height = 10;
                b.Dock = isUp ? DockStyle.Top : DockStyle.Fill;
                b.Paint += (s, e) => DrawArrow(e.Graphics, b.ClientRectangle, isUp);
                b.Click += delegate { DoSpin(isUp); };
                pair.Controls.Add(b);
            }
            return pair;
        }

        private static void DrawArrow(Graphics g, Rectangle r, bool up)
        {
            int cx = r.Left + r.Width / 2;
            int cy = r.Top + r.Height / 2;
            Point[] arrow = up
                ? new[] { new Point(cx - 3, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) };
            g.FillPolygon(SystemBrushes.ControlText, arrow);
        }

        protected override void OnSpin(bool up)
        {
            decimal v = Value + (up ? Properties.Increment : -Properties.Increment);
            EditValue = Clamp(v);
        }

        private decimal Clamp(decimal v)
        {
            if (Properties.MinValue != 0m || Properties.MaxValue != 0m)
            {
                v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            }
            return v;
        }

        private void Box_Leave(object sender, EventArgs e)
        {
            decimal? d = ToDecimal(EditValue);
            if (d.HasValue && Clamp(d.Value) != d.Value)
            {
                EditValue = Clamp(d.Value);
            }
        }
    }
}
