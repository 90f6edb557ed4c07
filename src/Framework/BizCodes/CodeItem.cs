namespace PeldaLin.IEDP.BizCodes
{
    /// <summary>
    /// One entry of a code table (IEDP_CODE): code, name, parent code and a numeric value where
    /// the table has one. Shown by its name.
    /// </summary>
    public class CodeItem
    {
        public string CODE { get; set; }

        public string NAME { get; set; }

        public string PCODE { get; set; }

        public double VALUE { get; set; }

        public override string ToString()
        {
            return NAME;
        }
    }
}
