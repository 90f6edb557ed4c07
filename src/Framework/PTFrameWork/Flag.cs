namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Which taxpayers a table is for: all (ZH), foreigners (WJ) or non-foreigners (FWJ).
    /// </summary>
    public enum Flag
    {
        ZH,
        WJ,
        FWJ
    }
}
