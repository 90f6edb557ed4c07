using System.Collections.Generic;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// The columns of a table offered for column editing (整列编辑), in display order.
    /// </summary>
    public class FieldList
    {
        public readonly List<Field> lists = new List<Field>();

        /// <summary>
        /// Adds caption/column pairs: caption1, column1, caption2, column2, …
        /// </summary>
        public FieldList(params string[] captionColumnPairs)
        {
            for (int i = 0; i + 1 < captionColumnPairs.Length; i += 2)
            {
                lists.Add(new Field(captionColumnPairs[i], captionColumnPairs[i + 1]));
            }
        }
    }
}
