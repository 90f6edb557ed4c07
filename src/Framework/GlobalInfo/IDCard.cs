using System;
using System.Globalization;

namespace PeldaLin.IEDP.GlobalInfo
{
    /// <summary>
    /// Checks of resident identity card numbers (GB 11643).
    /// </summary>
    public static class IDCard
    {
        private static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };

        /// <summary>
        /// True for an 18-character number with a valid birth date and check character, or a
        /// 15-digit number of the old form with a valid birth date.
        /// </summary>
        public static bool IsValidIDCard(string idNumber)
        {
            string id = (idNumber ?? string.Empty).Trim().ToUpperInvariant();
            DateTime birth;
            if (id.Length == 15)
            {
                return IsDigits(id, 15) && DateTime.TryParseExact("19" + id.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birth);
            }
            if (id.Length != 18 || !IsDigits(id, 17)
                || !DateTime.TryParseExact(id.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birth))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += (id[i] - '0') * Weights[i];
            }
            return "10X98765432"[sum % 11] == id[17];
        }

        private static bool IsDigits(string s, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (s[i] < '0' || s[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
