// Replaces the rutf ledger library (own code written from its callers): its application settings.
namespace rutf.Data
{
    /// <summary>
    /// Settings shared by the ledger data layer and the formula engine.
    /// </summary>
    public static class ApplicationConfig
    {
        /// <summary>Tax year of the open ledger ("2015"); SL/SSKCS look rates up for this period.</summary>
        public static string AccYear { get; set; }

        /// <summary>Tax month of the open ledger ("03").</summary>
        public static string AccPeriod { get; set; }

        /// <summary>Ledger table code of the open declaration ("T05001").</summary>
        public static string TZCode { get; set; }

        /// <summary>SQLite connection string used by DataAccess, DataPerdure, PTWABarget and the engine.</summary>
        public static string ConnectionString { get; set; }

        /// <summary>Row whose values formula parameters read.</summary>
        public static int CurrentBargetRow { get; set; }

        /// <summary>Ledger table whose values formula parameters read.</summary>
        public static string CurrentTZName { get; set; }
    }
}
