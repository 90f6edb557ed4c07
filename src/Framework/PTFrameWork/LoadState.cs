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
        EditLDYYDataLoad,
        EditTXZMLoad,
        CancelLoad,
        // FrmLoad's and DIndex's names for the states FrmDisplay loads by
        EditSBDataLoad = Saved,
        existFromSourcMonth = Saved,
        EditNewLoad = Normal,
        automaticFillInExcels = Normal,
        SameMonthHistory = BuBao,
        ManualInputExcels = QingKong,
        LoadCancel = CancelLoad
    }
}
