// Stand-in for DevExpress (DevExpress.Utils.AppearanceObject), written from the callers in src/.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>Colours and font of an element; plain values.</summary>
    public class AppearanceObject
    {
        private readonly AppearanceOptions m_Options = new AppearanceOptions();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        /// <summary>Which of the settings are used.</summary>
        public AppearanceOptions Options
        {
            get { return m_Options; }
        }
    }
}
