namespace PeldaLin.IEDP.BizCodes
{
    /// <summary>
    /// An entry of the code table 身份证照类型: identity documents of Chinese citizens.
    /// </summary>
    public class SFZZSETSFZZ : CodeItem
    {
    }
}
