/*
 * Pairs a TableInfo with a decimal amount as one mutable record; both can be set through the
 * constructor or later through the properties, and the parameterless constructor leaves the table
 * null and the amount zero.
 */
using PeldaLin.IEDP.PTFrameWork;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 每表申报费用扣除标准信息类
    /// </summary>
    public class FYKCBZInfo
    {
        private decimal dfykcbz;
        private TableInfo tableInfo;

        public FYKCBZInfo()
        {
            this.dfykcbz = 0;
        }
        public FYKCBZInfo(TableInfo ti, decimal fykcbz)
        {
            this.tableInfo = ti;
            this.dfykcbz = fykcbz;
        }
        /// <summary>
        /// 表对象
        /// </summary>
        public TableInfo Table
        {
            get { return tableInfo; }
            set { tableInfo = value; }
        }
        /// <summary>
        /// 当前费用扣除标准
        /// </summary>
        public decimal currentFYKCBZ
        {
            get { return dfykcbz; }
            set { dfykcbz = value; }
        }
    }
}
