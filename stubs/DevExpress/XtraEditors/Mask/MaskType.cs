// Stand-in for DevExpress (DevExpress.XtraEditors.Mask.MaskType), written from the callers in src/.
namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Kind of input mask.</summary>
    public enum MaskType
    {
        None,
        Numeric,
        DateTime
    }
}
