using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraReports.Localization;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Starts the declaration module in the Chinese culture it is written for: makes sure the
    /// database exists, loads the car/ship code tables, sets the report texts and opens the main
    /// window.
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
            // Sums show in ¥ and dates as on its users' Chinese systems.
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("zh-CN");
            // Creates the database from Database\*.sql on the first start.
            Singleton<DataProviderService>.Instance.GetConnectionString();
            CarShipTaxCfg.ReadXmlCfgForCarShipTax();
            ReportLocalizer.Active = new DxperienceXtraReportsLocalizationCHS();
            return new MainForm();
        }
    }
}
