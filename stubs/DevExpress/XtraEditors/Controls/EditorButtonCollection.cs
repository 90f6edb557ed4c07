// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.EditorButtonCollection), written from the callers in src/.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The buttons of a button editor; raises Changed when edited.</summary>
    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
    }
}
