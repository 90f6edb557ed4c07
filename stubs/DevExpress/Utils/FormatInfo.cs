// Stand-in for DevExpress (DevExpress.Utils.FormatInfo), written from the callers in src/.
using System;

namespace DevExpress.Utils
{
    /// <summary>Format settings of a value: kind and format string.</summary>
    public class FormatInfo
    {
        /// <summary>Kind of formatting.</summary>
        public FormatType FormatType { get; set; }

        /// <summary>Format string: either "{0:...}" or a plain format such as "N" or "#,##0.00".</summary>
        public string FormatString { get; set; } = "";

        /// <summary>Formats a value by these settings; null/DBNull give "".</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            string fmt = FormatString ?? "";
            if (FormatType == FormatType.None || fmt.Length == 0)
            {
                return value.ToString();
            }
            object v = value;
            if (FormatType == FormatType.Numeric && v is string)
            {
                decimal d;
                if (!decimal.TryParse((string)v, out d))
                {
                    return (string)v;
                }
                v = d;
            }
            else if (FormatType == FormatType.DateTime && v is string)
            {
                DateTime d;
                if (!DateTime.TryParse((string)v, out d))
                {
                    return (string)v;
                }
                v = d;
            }
            try
            {
                return fmt.Contains("{") ? string.Format(fmt, v) : string.Format("{0:" + fmt + "}", v);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
