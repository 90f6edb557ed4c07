namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// How a declaration table is opened: FrmLoad's choices, DIndex's routes and FrmDisplay's
    /// load branches.
    /// </summary>
    public enum LoadState
    {
        Normal,
        Saved,
        BuBao,
        QingKong,
        EditSBDataLoad,
        EditLDYYDataLoad,
        EditNewLoad,
        EditTXZMLoad,
        LoadCancel,
        CancelLoad,
        ManualInputExcels,
        automaticFillInExcels,
        SameMonthHistory,
        existFromSourcMonth
    }
}
