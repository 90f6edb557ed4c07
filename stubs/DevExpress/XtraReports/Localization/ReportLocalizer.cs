// Stand-in for DevExpress (DevExpress.XtraReports.Localization.ReportLocalizer), written from the callers in src/.
namespace DevExpress.XtraReports.Localization
{
    /// <summary>
    /// Gives the texts of the report library by id; a subclass overrides GetLocalizedString to translate
    /// them and is made Active. The base gives the English texts of the preview and the id's name for the rest.
    /// </summary>
    public class ReportLocalizer
    {
        private static ReportLocalizer s_Active = new ReportLocalizer();

        /// <summary>The localizer in use (a plain ReportLocalizer until one is set; null restores it).</summary>
        public static ReportLocalizer Active
        {
            get { return s_Active; }
            set { s_Active = value ?? new ReportLocalizer(); }
        }

        public virtual string GetLocalizedString(ReportStringId id)
        {
            switch (id)
            {
                case ReportStringId.RepTabCtl_Preview:
                    return "Preview";
                case ReportStringId.UD_Capt_SaveFileAs:
                    return "Save &As...";
                case ReportStringId.SSForm_Btn_Close:
                    return "Close";
            }
            return id.ToString();
        }
    }
}
