// Stand-in for DevExpress (DevExpress.XtraEditors.Mask.MaskProperties), written from the callers in src/.
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Input mask of a text editor. Numeric masks are a letter and an optional count:
    /// "dN" an integer of at most N digits, "fN"/"nN" a number with N decimals (2 when N is missing).
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = "";

        /// <summary>Decimals the mask allows: 0 for "d", N for "fN"/"nN", 2 for a bare "f"/"n", -1 without a numeric mask.</summary>
        internal int Decimals
        {
            get
            {
                string m = EditMask ?? "";
                if (m.Length == 0)
                {
                    return -1;
                }
                char kind = char.ToLowerInvariant(m[0]);
                if (kind == 'd')
                {
                    return 0;
                }
                int n;
                if (kind == 'f' || kind == 'n' || kind == 'c')
                {
                    return m.Length > 1 && int.TryParse(m.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out n) ? n : 2;
                }
                return -1;
            }
        }

        /// <summary>Most integer digits the mask allows ("dN"), or -1 for no limit.</summary>
        internal int MaxIntegerDigits
        {
            get
            {
                string m = EditMask ?? "";
                int n;
                if (m.Length > 1 && char.ToLowerInvariant(m[0]) == 'd'
                    && int.TryParse(m.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out n))
                {
                    return n;
                }
                return -1;
            }
        }
    }
}
