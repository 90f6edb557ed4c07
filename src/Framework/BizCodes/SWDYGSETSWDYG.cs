namespace PeldaLin.IEDP.BizCodes
{
    /// <summary>
    /// An entry of the code table 税务缔约国: a country with a tax treaty and its treaty rate.
    /// </summary>
    public class SWDYGSETSWDYG : CodeItem
    {
        /// <summary>The treaty rate (协定税率) as a fraction, e.g. 0.1.</summary>
        public decimal XDSL
        {
            get { return (decimal)VALUE; }
        }
    }
}
