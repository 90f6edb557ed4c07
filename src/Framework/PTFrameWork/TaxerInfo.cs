namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// A taxpayer picked in the register (frmNSRXX) or generated from it, as written into a new
    /// declaration row. State is "cancel" when the pick was cancelled.
    /// </summary>
    public class TaxerInfo
    {
        public int NSRId { get; set; }
        public string Name { get; set; }
        public string NationalityCode { get; set; }
        public string Nationality { get; set; }
        public string IDTypeCode { get; set; }
        public string IDType { get; set; }
        public string IDCode { get; set; }
        public string WorkCode { get; set; }
        public string WorkPlace { get; set; }
        public string JMYYLX { get; set; }
        public string GDBZ { get; set; }
        public string State { get; set; }

        public TaxerInfo()
        {
            Name = Nationality = NationalityCode = IDType = IDTypeCode = IDCode = WorkCode = WorkPlace = JMYYLX = "";
            GDBZ = "N";
            State = "";
        }
    }
}
