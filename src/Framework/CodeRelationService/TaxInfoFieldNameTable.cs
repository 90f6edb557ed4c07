using PeldaLin.IEDP.BizCodes;

namespace PeldaLin.IEDP.CodeRelationService
{
    /// <summary>
    /// An entry of a code table that maps income types to declaration table columns.
    /// </summary>
    public class TaxInfoFieldNameTable : CodeItem
    {
    }
}
