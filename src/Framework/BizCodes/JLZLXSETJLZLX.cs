namespace PeldaLin.IEDP.BizCodes
{
    /// <summary>
    /// An entry of the code table 居留证类型: identity documents of foreigners and of residents of Hong Kong, Macao and Taiwan.
    /// </summary>
    public class JLZLXSETJLZLX : CodeItem
    {
    }
}
