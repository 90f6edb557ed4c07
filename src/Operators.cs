/*
 * Declares the contracts for field validation: two delegate types, an IOperator interface with
 * write-only slots for a validation delegate and an error-output delegate beside CheckValid, enums
 * naming record fields and code categories, and structs pairing numeric codes with descriptions.
 */
using System;
using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    public delegate void OutErrMessageDelegate(String errmessge);
    /// <summary>
    /// A validator returns its result and passes any error text back through the out parameter.
    /// </summary>
    public delegate bool BizValidateDelegate(out string ErrorMessage);
    public interface IOperator
    {
        /// <summary>
        /// 操作员
        /// </summary>
        string Symboy
        {
            get;
        }
        /// <summary>
        /// 业务验证代理
        /// </summary>
        BizValidateDelegate BizValidateDelegate
        {
            set;
        }

        OutErrMessageDelegate OutErrorMessageMethod
        {
            set;
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        bool CheckValid();

        /// <summary>
        /// toString()
        /// </summary>
        /// <returns></returns>
        String ToString();
    }
    public enum FieldType_CCInfo
    {
        CCPH,
        NSRMC,
        YZSBM,
        YZFL,
        SFZJLB,
        CLSBDM,
        ZBZL,
        CSDJRQ,
        ZWS,
        PQL,
        FDJHM,
        CPXH,
        JDCZL,
        RLZL,
        BZ
    }
    public enum Tag_enCodeType
    {
        YZLB,
        SFZJLB,
        JDCZL,
        RLZL
    }
    /// <summary>
    /// 编码-描述对照
    /// </summary>
    public struct Tag_stCodeDescMap
    {
       public int iCode;
       /// <summary>
       /// Tells which code category iCode belongs to, so equal codes in different categories stay
       /// distinct.
       /// </summary>
       public Tag_enCodeType enCodeType;
       public string strDESCRIPTION;       
    }

    public struct stSMSEBMap
    {
        public int iCode;
        public string strType;
        public string strDespription;
        public int iTaxPerYear;
    }
}
