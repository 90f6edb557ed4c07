namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Whether a table's data is to be loaded (type of FrmLoad.LoadTableState).
    /// </summary>
    public enum TableState
    {
        NoLoad,
        Load
    }
}
