namespace PeldaLin.IEDP.BizCodes
{
    /// <summary>
    /// An entry of the code table 减免原因类型: reasons for a tax reduction.
    /// </summary>
    public class JMYYLXSETJMYYLX : CodeItem
    {
    }
}
