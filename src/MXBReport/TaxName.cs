/*
 * Gives the Chinese name of individual income tax as a fixed string.
 */
namespace PeldaLin.IEDP.PTDeclaration.MXBReport
{
    public class TaxName
    {
        public static string GRSDS
        {
            get
            {
                return "个人所得税";
            }
        }
    }
}
