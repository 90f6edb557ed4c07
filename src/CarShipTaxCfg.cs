/*
 * Loads five lookup tables from XML files in a BizCode folder under the current directory into
 * static arrays, then answers lookups against those arrays by code or by description.
 * ReadXmlCfgForCarShipTax fills the arrays: for each file, ReadXmlDoc loads it, and ReadCodenDesc
 * or ReadSMSEBCfg builds the array through XPathQuery. Until loading runs the arrays are null, and
 * the code-by-code and code-by-description lookups then throw, except GetDescByCodenType and
 * GetSMSEBMapList. A lookup that finds nothing returns a default struct (code 0, null
 * description), 0 or an empty string rather than failing.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Xml.XPath;

/// <summary>
/// CQCarShipTaxDeclaration
/// </summary>
namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Holds only static state and static methods; the private constructor stops instances from
    /// being created, so all callers share the one set of tables.
    /// </summary>
    public sealed class CarShipTaxCfg
    {
        //验证类别及代码
        private static Tag_stCodeDescMap[] YZLBDMMapList;

        //税目税额
        private static stSMSEBMap[] SMSEBMapList;

        //身份证件类别及代码
        private static Tag_stCodeDescMap[] SFZJLBMapList;

        //进口车种类及代码
        private static Tag_stCodeDescMap[] JDCZLMapList;

        //燃料种类及代码
        private static Tag_stCodeDescMap[] RLZLMapList;

        private CarShipTaxCfg()
        {

        }

        /// <summary>
        /// 查询结点
        /// </summary>
        /// <param name="navigator">结点对应XPathDocument's XPathNavigator</param>
        /// <param name="xPathExpr">查找路径</param>
        /// <returns>查询结果的字符串数组</returns>
        static private string[] XPathQuery(XPathNavigator navigator, string xPathExpr)
        {
            // Select evaluates the expression against the whole document, so an absolute path such
            // as "YZLB/YZLBMAP/CODE" matches from the root.
            XPathNodeIterator iter = navigator.Select(xPathExpr);

            // Count is read before iterating, so the array can be sized up front; a query with no
            // matches yields an empty array, not null.
            string[] retList = new string[iter.Count];

            while (iter.MoveNext())
            {
                // CurrentPosition is 1-based, so the first match lands at index 0. Value is the
                // node's full text content.
                retList[iter.CurrentPosition - 1] = iter.Current.Value;
            }

            return retList;
        }

        /// <summary>
        /// 读取XML配置（读入内存XmlDocument）
        /// </summary>
        /// <param name="strXmlCfgFileName">XML配置文件名称</param>
        /// <returns>XML配置加载入XmlDocument结果</returns>
        static private System.Xml.XmlDocument ReadXmlDoc(string strXmlCfgFileName)
        {

            XmlDocument document = new XmlDocument();

            try
            {
                //XML文件所在目录
                string strPath = Path.Combine(PeldaLin.IEDP.GlobalInfo.SysInfo.GetCurrentDir, "BizCode");
                // For "YZLB.XML" this gives the current directory, then BizCode, then YZLB.XML.
                string strXmlFullName = Path.Combine(strPath, strXmlCfgFileName);

                document.Load(strXmlFullName);
            }
            catch
            {
                // Any failure to build the path or to load and parse the file is swallowed and
                // reported only as null, which the readers do not check for.
                return null;
            }

            return document;
        }//end ReadXmlDoc

        /// <summary>
        /// 读取XML中代码：代码含义对照表
        /// </summary>
        /// <param name="document">XmlDocument</param>
        /// <param name="strNodePath">对应代码：代码含义节点路径</param>
        /// <param name="enCodeType">默认代码类型</param>
        /// <param name="refMapList">代码含义映像表</param>
        /// <returns>成功/失败</returns>
        static private bool ReadCodenDesc(XmlDocument document, string strNodePath, Tag_enCodeType enCodeType, ref Tag_stCodeDescMap[] refMapList)
        {
            // CreateNavigator sits outside the try, so a null document throws here and the
            // exception reaches the caller rather than yielding false.
            System.Xml.XPath.XPathNavigator navigator = document.CreateNavigator();
            string[] arrCodes = null;
            string[] arrDescs = null;
            int iIndex = 0;
            
            try
            {
                //代码节点
                arrCodes = XPathQuery(navigator, strNodePath + "/CODE");

                // One struct per CODE node, created with default fields; entries after a parse
                // failure stay at those defaults.
                refMapList = new Tag_stCodeDescMap[arrCodes.Length];

                //含义节点
                foreach (string strCode in arrCodes)
                {
                    // Trim allows whitespace around the number; text that is not an integer
                    // throws, and the catch turns that into false with the array left partly
                    // filled.
                    refMapList[iIndex].iCode = int.Parse(strCode.Trim());
                    // Each code's description is found by a second query keyed on the code's text.
                    // With duplicate codes, every duplicate gets the first match's description. A
                    // code containing an apostrophe makes the expression invalid, which ends in
                    // false.
                    arrDescs = XPathQuery(navigator, strNodePath + "[CODE='" + strCode + "']/DESCRIPTION");
                    if (arrDescs.Length > 0)
                    {
                        // Only the first DESCRIPTION is kept; if there is none, strDESCRIPTION
                        // stays null.
                        refMapList[iIndex].strDESCRIPTION = arrDescs[0];
                    }
                    // Every entry is stamped with the caller's table type so that a returned
                    // struct shows which table it came from.
                    refMapList[iIndex].enCodeType = enCodeType;
                    iIndex++;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }//end ReadCodenDesc.private

        /// <summary>
        /// 读取XML中税目税额
        /// </summary>
        /// <param name="document">XmlDocument</param>
        /// <param name="strNodePath">对应税目：税目说明：税额节点路径</param>
        /// <param name="refMapList">税目代码：说明：税额映像表</param>
        static private bool ReadSMSEBCfg(XmlDocument document, string strNodePath, ref stSMSEBMap[] refMapList)
        {
            System.Xml.XPath.XPathNavigator navigator = document.CreateNavigator();
            string[] arrCodes = null;
            string[] arrTypes = null;
            string[] arrDescs = null;
            string[] arrTaxPerYears = null;
            int iIndex = 0;

            try
            {
                //代码节点
                arrCodes = XPathQuery(navigator, strNodePath + "/CODE");

                // Same two-pass pattern as ReadCodenDesc: size the array from the CODE nodes, then
                // fetch each sibling field by matching on the code's text.
                refMapList = new stSMSEBMap[arrCodes.Length];

                //相关节点
                foreach (string strCode in arrCodes)
                {
                    refMapList[iIndex].iCode = int.Parse(strCode.Trim());
                    //类型
                    arrTypes = XPathQuery(navigator, strNodePath + "[CODE='" + strCode + "']/TYPE");
                    if (arrTypes.Length > 0)
                    {
                        // A missing TYPE or DESCRIPTION leaves that field null.
                        refMapList[iIndex].strType = arrTypes[0];
                    }
                    //说明
                    arrDescs = XPathQuery(navigator, strNodePath + "[CODE='" + strCode + "']/DESCRIPTION");
                    if (arrDescs.Length > 0)
                    {
                        refMapList[iIndex].strDespription = arrDescs[0];
                    }
                    //税额
                    arrTaxPerYears = XPathQuery(navigator, strNodePath + "[CODE='" + strCode + "']/TAXPERYEAR");
                    if (arrTaxPerYears.Length > 0)
                    {
                        // A missing TAXPERYEAR leaves 0; a value that is not an integer throws and
                        // makes the method return false.
                        refMapList[iIndex].iTaxPerYear = int.Parse(arrTaxPerYears[0].Trim());
                    }
                    iIndex++;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }//end ReadSMSEBCfg.private


        /// <summary>
        /// 读取XML配置(一次性)，获得各共用代码表
        /// </summary>
        public static bool ReadXmlCfgForCarShipTax()
        {
            System.Xml.XmlDocument document = null;

            try
            {
                // The tables are loaded in a fixed order. An exception from one file, such as a
                // null document, jumps to the catch, so later tables stay unloaded. The readers'
                // own false results are not checked, so loading continues past them.
                document = ReadXmlDoc("YZLB.XML");
                //验证类别及代码：VerifyCodenDescMap
                ReadCodenDesc(document, "YZLB/YZLBMAP", Tag_enCodeType.YZLB, ref YZLBDMMapList);
                // Dropping the reference lets the parsed document be collected before the next
                // file is loaded.
                document = null;

                document = ReadXmlDoc("SMSEB.XML");
                //税目税额：SMSEBMap
                ReadSMSEBCfg(document, "SMSEB/SMSEMAP", ref SMSEBMapList);
                document = null;

                document = ReadXmlDoc("SFZJLB.XML");
                //身份证件类别及代码：IdentityCardCodenDescMap
                ReadCodenDesc(document, "SFZJLB/SFZJLBMAP", Tag_enCodeType.SFZJLB, ref SFZJLBMapList);
                document = null;

                document = ReadXmlDoc("JDCZL.XML");
                //进口车种类及代码：CarShipTypeCodenDesc
                ReadCodenDesc(document, "JDCZL/JDCZLMAP", Tag_enCodeType.JDCZL, ref JDCZLMapList);
                document = null;

                document = ReadXmlDoc("RLZL.XML");
                //燃料种类及代码：FuelTypeCodenDesc
                ReadCodenDesc(document, "RLZL/RLZLMAP", Tag_enCodeType.RLZL, ref RLZLMapList);
                document = null;
            }
            catch
            {
                // Returns false only for an exception that escapes a reader; true does not
                // guarantee that every table parsed completely.
                return false;
            }

            return true;
        }//end ReadXmlCfgForCarShipTax

        #region 各共用代码表操作
        /// <summary>
        /// 根据代码表详细说明和代码表类型，查询结果并返回
        /// </summary>
        /// <param name="strDesc">代码表详细说明</param>
        /// <param name="enCodeType">代码表类型</param>
        public static Tag_stCodeDescMap GetMapDetailByDescnType(string strDesc, Tag_enCodeType enCodeType)
        {
            // The default struct is what the caller gets when no entry matches or the type is not
            // handled.
            Tag_stCodeDescMap stCodeDescDetail = new Tag_stCodeDescMap();
            switch (enCodeType)
            {
                case Tag_enCodeType.YZLB:
                    // The price-table type has no case in this switch, so asking for it goes to
                    // the default branch.
                    stCodeDescDetail = GetMapDetailByDesc(strDesc, CarShipTaxCfg.YZLBDMMapList);
                    break;
                case Tag_enCodeType.SFZJLB:
                    stCodeDescDetail = GetMapDetailByDesc(strDesc, CarShipTaxCfg.SFZJLBMapList);
                    break;
                case Tag_enCodeType.JDCZL:
                    stCodeDescDetail = GetMapDetailByDesc(strDesc, CarShipTaxCfg.JDCZLMapList);
                    break;
                case Tag_enCodeType.RLZL:
                    stCodeDescDetail = GetMapDetailByDesc(strDesc, CarShipTaxCfg.RLZLMapList);
                    break;
                default:
                    // An unhandled type shows a modal error box and then returns the empty default
                    // struct; callers must be on a thread that can show UI.
                    MessageBox.Show(string.Format("Error CodeType:{0}", enCodeType), 
                        "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            return stCodeDescDetail;
        }

        /// <summary>
        /// 根据代码类型，查询相应代码表详细内容并返回
        /// </summary>
        public static Tag_stCodeDescMap GetMapDetailByCodenType(int iCode, Tag_enCodeType enCodeType)
        {
            Tag_stCodeDescMap stCodeDescDetail = new Tag_stCodeDescMap();
            switch (enCodeType)
            {
                case Tag_enCodeType.YZLB:
                    stCodeDescDetail = GetMapDetailByCode(iCode, CarShipTaxCfg.YZLBDMMapList);
                    break;
                case Tag_enCodeType.SFZJLB:
                    stCodeDescDetail = GetMapDetailByCode(iCode, CarShipTaxCfg.SFZJLBMapList);
                    break;
                case Tag_enCodeType.JDCZL:
                    stCodeDescDetail = GetMapDetailByCode(iCode, CarShipTaxCfg.JDCZLMapList);
                    break;
                case Tag_enCodeType.RLZL:
                    stCodeDescDetail = GetMapDetailByCode(iCode, CarShipTaxCfg.RLZLMapList);
                    break;
                default:
                    MessageBox.Show(string.Format("Error CodeType:{0}", enCodeType), 
                        "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            return stCodeDescDetail;
        }

         /// <summary>
        /// 根据code和描述表查询并返回代码表详细说明
        /// </summary>
        private static Tag_stCodeDescMap GetMapDetailByCode(int iCode, Tag_stCodeDescMap[] MapList)
        {
            Tag_stCodeDescMap stCodeDescDetail = new Tag_stCodeDescMap();
            // Linear search that returns the first entry with a matching code. Passing a table
            // that has not been loaded (null) throws here.
            for (int i = 0; i < MapList.GetLength(0); i++)
            {
                if (iCode == MapList[i].iCode)
                {
                    stCodeDescDetail = MapList[i];
                    break;
                }
            }

            return stCodeDescDetail;
        }

        /// <summary>
        /// 根据描述和描述表，查询并返回代码
        /// </summary>
        private static Tag_stCodeDescMap GetMapDetailByDesc(string strDesc, Tag_stCodeDescMap[] MapList)
        {
            Tag_stCodeDescMap stCodeDescDetail = new Tag_stCodeDescMap();
            for (int i = 0; i < MapList.GetLength(0); i++)
            {
                // Matching is exact and case-sensitive. An entry whose description was missing
                // holds null, so calling Equals on it throws before later entries are checked.
                if (MapList[i].strDESCRIPTION.Equals(strDesc))
                {
                    stCodeDescDetail = MapList[i];
                    break;
                }
            }

            return stCodeDescDetail;
        }

        /// <summary>
        /// Thin wrappers that fix the table type. They return an empty string when the code is
        /// absent or the table is not loaded.
        /// </summary>
        public static string GetYZLBDescByCode(int iCode)
        {
            string strDesc = string.Empty;
            strDesc = GetDescByCodenType(iCode, Tag_enCodeType.YZLB);
            return strDesc;
        }

        public static string GetSFZJLBDescByCode(int iCode)
        {
            string strDesc = string.Empty;
            strDesc = GetDescByCodenType(iCode, Tag_enCodeType.SFZJLB);
            return strDesc;
        }

        public static string GetJDCZLDescByCode(int iCode)
        {
            string strDesc = string.Empty;
            strDesc = GetDescByCodenType(iCode, Tag_enCodeType.JDCZL);
            return strDesc;
        }

        public static string GetRLZLDescByCode(int iCode)
        {
            string strDesc = string.Empty;
            strDesc = GetDescByCodenType(iCode, Tag_enCodeType.RLZL);
            return strDesc;
        }

        /// <summary>
        /// Unlike GetMapDetailByCodenType, this tolerates an unloaded table and an unhandled type:
        /// both leave MapList null and give an empty string, with no message box.
        /// </summary>
        private static string GetDescByCodenType(int iCode, Tag_enCodeType enCodeType)
        {
            Tag_stCodeDescMap[] MapList = null;
            switch (enCodeType)
            {
                case Tag_enCodeType.JDCZL:
                    MapList = CarShipTaxCfg.JDCZLMapList;
                    break;
                case Tag_enCodeType.RLZL:
                    MapList = CarShipTaxCfg.RLZLMapList;
                    break;
                case Tag_enCodeType.SFZJLB:
                    MapList = CarShipTaxCfg.SFZJLBMapList;
                    break;
                case Tag_enCodeType.YZLB:
                    MapList = CarShipTaxCfg.YZLBDMMapList;
                    break;
            }

            string strDesc = string.Empty;
            if (MapList != null)
            {
                for (int i = 0; i < MapList.GetLength(0); i++)
                {
                    if (iCode == MapList[i].iCode)
                    {
                        // Can still return null when the matched entry had no DESCRIPTION in the
                        // XML.
                        strDesc = MapList[i].strDESCRIPTION;
                        break;
                    }
                }
            }

            return strDesc;
        }

        /// <summary>
        /// 特定场景下调用：根据进口车规格描述，查询并返回进口车规格代码
        /// </summary>
        public static int GetJDCZLCodeByDesc(string strJDCZLDesc)
        {
            // 0 signals not found, which callers cannot tell apart from a real entry whose code is
            // 0. The loop throws if this table is not loaded.
            int iJDCZLCode = 0;
            for (int i = 0; i < CarShipTaxCfg.JDCZLMapList.GetLength(0); i++)
            {
                if (CarShipTaxCfg.JDCZLMapList[i].strDESCRIPTION.Equals(strJDCZLDesc))
                {
                    iJDCZLCode = CarShipTaxCfg.JDCZLMapList[i].iCode;
                    break;
                }
            }

            return iJDCZLCode;
        }

        #endregion

        #region 税目税额相关操作
        /// <summary>
        /// 税目税额表（SMSEB.XML），未加载时为空
        /// </summary>
        public static stSMSEBMap[] GetSMSEBMapList()
        {
            // Before loading, this returns a new empty array instead of null, so callers can
            // iterate without a check; after loading it hands out the shared array itself.
            return SMSEBMapList ?? new stSMSEBMap[0];
        }

        public static double GetZdbzValue()
        {
            try
            {
                string strZdbzValue = "1";
                // Parses a fixed literal, so this returns 1.0.
                return double.Parse(strZdbzValue);
            }
            catch
            {
                return 0;
            }
        }

        #endregion
    }//end class
}//end namespace
