// Stand-in for DevExpress (DevExpress.XtraBars.Docking.DockPanel), written from the callers in src/.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// A panel with a caption showing its content (a ControlContainer). Visibility Visible shows it,
    /// Hidden hides it, AutoHide collapses it to a tab of its AutoHideContainer that shows it when clicked.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly Label m_Caption = new Label();
        private readonly DockPanelOptions m_Options = new DockPanelOptions();
        private DockingStyle m_Dock = DockingStyle.Float;
        private DockVisibility m_Visibility = DockVisibility.Visible;

        public DockPanel()
        {
            m_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            m_Caption.Height = 20;
            m_Caption.TextAlign = ContentAlignment.MiddleLeft;
            m_Caption.BackColor = SystemColors.ActiveCaption;
            m_Caption.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(m_Caption);
        }

        public string Hint { get; set; }
        public Guid ID { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public string TabText { get; set; }

        /// <summary>True while the panel is shown (Visible also depends on the parents).</summary>
        internal bool Shown { get; private set; } = true;

        public DockPanelOptions Options
        {
            get { return m_Options; }
        }

        /// <summary>The caption.</summary>
        public override string Text
        {
            get { return m_Caption.Text; }
            set { m_Caption.Text = value; }
        }

        /// <summary>The side the panel docks to in its parent.</summary>
        public new DockingStyle Dock
        {
            get { return m_Dock; }
            set
            {
                m_Dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top
                    : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                m_Visibility = value;
                ShowContent(value == DockVisibility.Visible);
            }
        }

        /// <summary>Shows or hides the panel and lets its auto-hide container fit it.</summary>
        internal void ShowContent(bool show)
        {
            Shown = show;
            Visible = show;
            AutoHideContainer container = Parent as AutoHideContainer;
            if (container != null)
            {
                container.UpdateLayout();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer)
            {
                e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                e.Control.BringToFront();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // An auto-hidden panel that was shown from its tab collapses again.
            if (m_Visibility == DockVisibility.AutoHide)
            {
                ShowContent(false);
            }
        }
    }
}
