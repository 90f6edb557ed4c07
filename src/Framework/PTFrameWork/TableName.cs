namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Declaration tables; a member's name is the table's name (its ToString is used as the DB
    /// table name). Members other than T050xx are names the code uses for the same tables
    /// (PTBase, t05012, …) or for tables of other modules; TableInfo maps them to their table.
    /// </summary>
    public enum TableName
    {
        T05001,
        T05002,
        T05003,
        T05004,
        T05005,
        T05007,
        T05008,
        T05009,
        T05010,
        T05011,
        T05012,
        T05013,
        T05014,
        T05015,
        T05017,
        T05018,
        PTBase,
        t05007,
        t05012,
        F05012,
        T0501707,
        Table0116,
        dtbDeclaration,
        BA_SRJBXX,
        IEDP_PT_FD_SD_GFZ_ZJSR,
        INCOME,
        MXXSSOURCE,
        QYSDS2007MX101,
        QYSDS2007MX103,
        QYSDS2007MX104,
        QYSDS2007MX205,
        QYSDS2007MX405,
        QYSDS2007MX406,
        QYSDS2008A080000,
        QYSDS2008A100000,
        QYSDS2008A100017,
        t03007,
        T06006,
        TFWF05018,
        XZGH,
        SDSYNJSRHZB05014,
        TZYFJSR05004,
        TZGSWJGJFHCBFP,
        TJ_FJGSZTZXSBGB,
        TJ_JMSSTJYBSTJB,
        TJ_KJXS_WDZTZGJFPBK,
        TJ_YAJSR,
        TJ_YFFSR,
        TJ_ZZSXGMBNSRB,
        TJ_ZZSXGMBNSRSNCX
    }
}
