/*
 * Holds one operator symbol together with an optional validator and an optional error output
 * delegate, both replaceable through write-only properties. FieldColum creates these from its
 * default symbol sets and finds them by Symboy.
 */
namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 操作符
    /// </summary>
    public class Operaor : IOperator
    {
        /// <summary>
        /// Every constructor overwrites this initializer, so a null argument leaves Symboy and
        /// ToString returning null.
        /// </summary>
        readonly string symbol = string.Empty;
        BizValidateDelegate bizValidateDeleGate;
        OutErrMessageDelegate outErrorMessageMethod;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Operaor(string symbol)
        {
            this.symbol = symbol;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Operaor(string symbol, BizValidateDelegate bizValidateDelegate)
        {
            this.symbol = symbol;
            this.bizValidateDeleGate = bizValidateDelegate;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Operaor(string symbol, OutErrMessageDelegate outErrorMessageMethod)
        {
            this.symbol = symbol;
            this.OutErrorMessageMethod = outErrorMessageMethod;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Operaor(string symbol, BizValidateDelegate bizValidateDelegate, OutErrMessageDelegate outErrorMessageMethod)
        {
            this.symbol = symbol;
            this.bizValidateDeleGate = bizValidateDelegate;
            this.OutErrorMessageMethod = outErrorMessageMethod;
        }
        /// <summary>
        /// Returns the symbol fixed at construction; because it cannot change afterwards,
        /// FieldColum can match operators by it.
        /// </summary>
        public string Symboy
        {
            get
            {
                return this.symbol;
            }
        }
        /// <summary>
        /// 操作错误时消息输出方法委托 write only
        /// </summary>
        public OutErrMessageDelegate OutErrorMessageMethod
        {
            set { this.outErrorMessageMethod = value; }
        }
        /// <summary>
        /// 操作合法性检验方法委托 write only
        /// </summary>
        public BizValidateDelegate BizValidateDelegate
        {
            set { this.bizValidateDeleGate = value; }
        }
        /// <summary>
        /// 合法性检验方法
        /// </summary>
        public bool CheckValid()
        {
           bool result = true;
            string messages = string.Empty;
            // Without a validator the operator counts as valid; with one, its boolean result is
            // returned and the message it writes out is dropped.
            if (this.bizValidateDeleGate != null)
            {
                result = this.bizValidateDeleGate(out messages);
            }
            return result;
        }
        /// <summary>
        /// ToString方法重载
        /// </summary>
        public override string ToString()
        {
          return this.symbol;
        }
    }
}
