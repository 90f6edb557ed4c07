/*
 * Describes one data column by a field key and a display label, and keeps a per-column list of
 * IOperator objects that callers can look up, add or remove by symbol. The constructors seed that
 * list from the column's type code through the virtual SetDefaultOperators. The Hashtable
 * overloads then attach per-symbol validators to the seeded operators and copy the column's error
 * output delegate onto each of them. CheckValid runs the column-level validator if one was given.
 * The delegate fields are write-only, so they can be replaced but not read back from outside.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 表数据列
    /// </summary>
    public class FieldColum
    {
        readonly string dataField;
        readonly string fieldLabel;
        readonly List<IOperator> operators;
        /// <summary>
        /// Column-level validator; while it is null, CheckValid reports true.
        /// </summary>
        BizValidateDelegate bizValidateDelegate;
        /// <summary>
        /// Copied onto operators only while the Hashtable overload of SetDefaultOperators runs;
        /// assigning it later through OutErrMessageDelegate does not reach operators already
        /// configured.
        /// </summary>
        OutErrMessageDelegate outErrorMessageMethod;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataField">数据列属性</param>
        /// <param name="fieldLabel">数据列标题</param>
        public FieldColum(string dataField, string fieldLabel)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.operators = new List<IOperator>();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataField">数据列属性</param>
        /// <param name="fieldLabel">数据列标题</param>
        /// <param name="defaultOperatorSet">默认操作符（根据数据列类型）</param>
        public FieldColum(string dataField, string fieldLabel, Type defaultOperatorSet)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.operators = new List<IOperator>();
            // SetDefaultOperators is virtual, so a subclass override runs here before the
            // subclass's own constructor body.
            this.SetDefaultOperators(defaultOperatorSet);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataField">数据列属性</param>
        /// <param name="fieldLabel">数据列标题</param>
        /// <param name="defaultOperatorSet">默认操作符（根据数据列类型）</param>
        /// <param name="bizValidateDelegate">检验数据列合法性委托</param>
        public FieldColum(string dataField, string fieldLabel, Type defaultOperatorSet, BizValidateDelegate bizValidateDelegate)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.BizValidateDelegate = bizValidateDelegate;
            this.operators = new List<IOperator>();
            this.SetDefaultOperators(defaultOperatorSet);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataField">数据列属性</param>
        /// <param name="fieldLabel">数据列标题</param>
        /// <param name="defaultOperatorSet">默认操作符（根据数据列类型）</param>
        /// <param name="bizValidateDelegate">检验数据列合法性委托</param>
        /// <param name="outErrorMessageMethod">输出错误信息委托</param>
        public FieldColum(string dataField, string fieldLabel, Type defaultOperatorSet, BizValidateDelegate bizValidateDelegate, OutErrMessageDelegate outErrorMessageMethod)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.BizValidateDelegate = bizValidateDelegate;
            this.outErrorMessageMethod = outErrorMessageMethod;
            this.operators = new List<IOperator>();
            this.SetDefaultOperators(defaultOperatorSet);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FieldColum(string dataField, string fieldLabel, Type defaultOperatorSet, BizValidateDelegate bizValidateDelegate, System.Collections.Hashtable validdeleGates)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.bizValidateDelegate = bizValidateDelegate;
            this.operators = new List<IOperator>();
            this.SetDefaultOperators(defaultOperatorSet, validdeleGates);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FieldColum(string dataField, string fieldLabel, Type defaultOperatorSet, BizValidateDelegate bizValidateDelegate, System.Collections.Hashtable validdeleGates, OutErrMessageDelegate outErrorMessageMethod)
        {
            this.dataField = dataField;
            this.fieldLabel = fieldLabel;
            this.bizValidateDelegate = bizValidateDelegate;
            // Assigned before SetDefaultOperators so that operators receiving a validator from the
            // table also receive this delegate; in the overload without this parameter they get
            // null instead.
            this.outErrorMessageMethod = outErrorMessageMethod;
            this.operators = new List<IOperator>();
            this.SetDefaultOperators(defaultOperatorSet, validdeleGates);
        }
        /// <summary>
        /// 业务操作数据合法性检验委托 write only
        /// </summary>
        public BizValidateDelegate BizValidateDelegate
        {
            set { this.bizValidateDelegate = value; }
        }
        /// <summary>
        /// 业务操作数据合法性错误消息输出方法委托 write only
        /// </summary>
        public OutErrMessageDelegate OutErrMessageDelegate
        {
            set { this.outErrorMessageMethod = value; }
        }
        /// <summary>
        /// 数据列属性 read only
        /// </summary>
        public string DataField
        {
            get { return this.dataField; }
        }
        /// <summary>
        /// 数据列标题 read only
        /// </summary>
        public string FieldLabel
        {
            get { return this.fieldLabel;}
        }
        /// <summary>
        /// 可用于数据列业务数据计算操作符列表 read only
        /// </summary>
        public ReadOnlyCollection<IOperator> Operators
        {
            // AsReadOnly wraps the live list rather than a snapshot, so later AddOperator or
            // Remove calls show through a collection obtained earlier.
            get { return this.operators.AsReadOnly(); }
        }
        /// <summary>
        /// 检查业务数据合法性
        /// </summary>
        /// <returns>业务数据合法性true=OK,false=NG</returns>
        public bool CheckValid()
        {
            bool result = true;
            string messages = string.Empty;
            if (this.bizValidateDelegate != null)
            {
                // The message written by the validator is dropped; only the boolean result is
                // returned.
                result = bizValidateDelegate(out messages);
            }
            return result;
        }
        /// <summary>
        /// 符号匹配检索
        /// </summary>
        public IOperator Find(string toFinedOperatorSymbol)
        {
            // Compares Symboy by ordinal string equality; with duplicate symbols the earliest
            // added operator wins, and no match yields null.
            foreach (IOperator operater in this.Operators)
            {
                if (operater.Symboy == toFinedOperatorSymbol)
                {
                    return operater;
                }
            }
            return null;
        }
        /// <summary>
        /// 添加操作符
        /// </summary>
        public void AddOperator(IOperator toAdded)
        {
            // Duplicates are not checked, so a symbol can appear twice and Find returns only the
            // first.
            this.operators.Add(toAdded);
        }
        /// <summary>
        /// 删除操作符
        /// </summary>
        public void Remove(IOperator toRemove)
        {
            // Removes only the first occurrence; Operaor does not override Equals, so for it this
            // matches by reference.
            this.operators.Remove(toRemove);
        }
        /// <summary>
        /// 删除操作符
        /// </summary>
        public void Remove(string toRemoveOperatorSymbol)
        {
            // Only the first operator with the symbol is removed; an unknown symbol is ignored.
            IOperator toBeRemoved = this.Find(toRemoveOperatorSymbol);
            if (toBeRemoved != null)
            {
                this.operators.Remove(toBeRemoved);
            }
        }
        /// <summary>
        /// To String 方法重载
        /// </summary>
        public override string ToString()
        {
            return this.FieldLabel;
        }
        /// <summary>
        /// 根据类型设定数据列支持的默认操作符
        /// </summary>
        protected virtual void SetDefaultOperators(Type defaultOperatorSet)
        {
            // Type.GetTypeCode maps a null type to TypeCode.Empty, which falls to default and adds
            // nothing. Double and Int32 get "=", "+", "-", "*" and "/", DateTime and String get
            // only "=", and Decimal, Int64, Single and every other code get none, so
            // typeof(decimal) leaves the list empty until AddOperator is used.
            switch (Type.GetTypeCode(defaultOperatorSet))
            { 
                case TypeCode.Double:
                    this.operators.Add(new Operaor("="));
                    this.operators.Add(new Operaor("+"));
                    this.operators.Add(new Operaor("-"));
                    this.operators.Add(new Operaor("*"));
                    this.operators.Add(new Operaor("/"));
                    break;
                case TypeCode.Int32:
                    this.operators.Add(new Operaor("="));
                    this.operators.Add(new Operaor("+"));
                    this.operators.Add(new Operaor("-"));
                    this.operators.Add(new Operaor("*"));
                    this.operators.Add(new Operaor("/"));
                    break;
                case TypeCode.DateTime:
                    this.operators.Add(new Operaor("="));
                    break;
                case TypeCode.String:
                    this.operators.Add(new Operaor("="));
                    break;
                case TypeCode.Decimal:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 设定与数据列数据类型相符合的操作符顺表
        /// </summary>
        protected virtual void SetDefaultOperators(Type defaultOperatorSet, System.Collections.Hashtable validdeleGates)
        {
            // Defaults must be seeded first, because only symbols already in the list can receive
            // a validator.
            this.SetDefaultOperators(defaultOperatorSet);
            // A null table throws here; an empty one leaves the defaults without validators.
            System.Collections.IDictionaryEnumerator ie = validdeleGates.GetEnumerator();
            while (ie.MoveNext())
            {
                // Keys must be strings and values BizValidateDelegate, or the casts throw
                // InvalidCastException; keys with no matching symbol are skipped. For an Int32
                // column and a table holding only "/" mapped to v, the "/" operator gets v while
                // "=", "+", "-" and "*" keep no validator.
                IOperator ioperator = this.Find((string)ie.Key);
                if (ioperator != null)
                {
                    ioperator.BizValidateDelegate = (BizValidateDelegate)ie.Value;
                    // Uses the column's delegate as it stands at this moment, which is null unless
                    // the constructor assigned it before this call.
                    ioperator.OutErrorMessageMethod = this.outErrorMessageMethod;
                }
            }
        }
    }
}
