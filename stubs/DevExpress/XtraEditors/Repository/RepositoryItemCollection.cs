// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemCollection), written from the callers in src/.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Repository items held by a grid or bar manager.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }
}
