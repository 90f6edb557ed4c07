// Replaces the rutf ledger library (own code written from its callers): its field helpers.
namespace rutf.Data
{
    /// <summary>
    /// Reads DataRow field values that may be DBNull.
    /// </summary>
    public static class DataUtil
    {
        /// <summary>The field as text; null or DBNull give "".</summary>
        public static string FieldString(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>The field as a number; null, DBNull and non-numbers give 0.</summary>
        public static double FieldDouble(object value)
        {
            return rutf.util.util.StrToDouble(value);
        }
    }
}
