// Replaces the rutf ledger library (own code written from its callers): its lenient conversions.
using System;
using System.Globalization;

namespace rutf.util
{
    /// <summary>
    /// Lenient conversions of cell values (null, DBNull, text, numbers, booleans, dates).
    /// </summary>
    public static class util
    {
        /// <summary>True for null, DBNull and blank text.</summary>
        public static bool StringIsEmpty(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim().Length == 0;
        }

        /// <summary>True when the value reads as the number 0 (empty and non-numbers included).</summary>
        public static bool IsZero(object value)
        {
            return StrToDouble(value) == 0;
        }

        /// <summary>True when the text is a number (current culture or invariant).</summary>
        public static bool IsFloat(string value)
        {
            decimal d;
            return value != null && (decimal.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d));
        }

        /// <summary>The value as a number; empty and non-numbers give 0, booleans 1/0.</summary>
        public static double StrToDouble(object value)
        {
            if (StringIsEmpty(value))
            {
                return 0;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is IConvertible && !(value is string) && !(value is DateTime))
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            double d;
            string s = value.ToString().Trim();
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            return 0;
        }

        /// <summary>The value as a number for display (same rules as StrToDouble).</summary>
        public static double StrToFloat(object value)
        {
            return StrToDouble(value);
        }

        /// <summary>The value rounded to a whole number (same rules as StrToDouble).</summary>
        public static int StrToInt(object value)
        {
            return (int)Math.Round(StrToDouble(value), MidpointRounding.AwayFromZero);
        }

        /// <summary>True for true, "true" and non-zero numbers ("1").</summary>
        public static bool StrToBool(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            return !StringIsEmpty(value) && (value.ToString().Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || !IsZero(value));
        }

        /// <summary>The value as a date (current culture or invariant); anything else gives DateTime.MinValue.</summary>
        public static DateTime StrToDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime d;
            string s = StringIsEmpty(value) ? "" : value.ToString().Trim();
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return DateTime.MinValue;
        }
    }
}
