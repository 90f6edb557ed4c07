// Stand-in for DevExpress (DevExpress.Data enums), written from the callers in src/.
namespace DevExpress.Data
{
    /// <summary>Aggregate shown in a column footer.</summary>
    public enum SummaryItemType
    {
        None,
        Sum,
        Count
    }

    /// <summary>Value type of an unbound column.</summary>
    public enum UnboundColumnType
    {
        Bound,
        DateTime
    }
}
