// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRControlCollection), written from the callers in src/.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The child controls of a band, table or table row; also found by name.</summary>
    public class XRControlCollection : Collection<XRControl>
    {
        /// <summary>The child with the given name, or null.</summary>
        public XRControl this[string name]
        {
            get
            {
                foreach (XRControl c in Items)
                {
                    if (c.Name == name)
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls)
            {
                Add(c);
            }
        }
    }
}
