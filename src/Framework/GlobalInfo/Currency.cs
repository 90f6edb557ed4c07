namespace PeldaLin.IEDP.GlobalInfo
{
    /// <summary>
    /// A currency of the code table 币种 (code and name).
    /// </summary>
    public class Currency
    {
        public Currency(string code, string name)
        {
            BZ_DM = code;
            BZ_MC = name;
        }

        public string BZ_DM { get; private set; }

        public string BZ_MC { get; private set; }
    }
}
