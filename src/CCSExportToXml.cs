/*
 * Builds a vehicle and vessel tax export for one filing period, given by strbxgssbskssny. It
 * queries joined registration and declaration rows, writes them as GBK-encoded XML with a DJXX
 * section and a CCXX section, and reports row counts and tax totals in a dialog. The period must
 * be set before ExportToXml, because it filters both queries and supplies the year and month of
 * the generated file name. ExportCCXX separately writes a "<|>"-delimited text file from table
 * T06001, numbering rows with the shared m_xtbh counter. All SQL is built by concatenation, with
 * quotes escaped by SqlText.
 */
using System;
using System.Data;
using System.Text;
using PeldaLin.IEDP.BaseClasses;//单件基类
using System.Data.SqlClient;
using System.Xml;
using System.IO;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace PeldaLin.IEDP.PTDeclaration
{
    public class CCSExportToXml
    {
        /// <summary>
        /// Incremented once per row in ExportCCXX and never reset here, so a second call on the
        /// same instance continues numbering where the previous call stopped.
        /// </summary>
        long m_xtbh = 0;
        string str_bxgssbskssny;
        /// <summary>
        /// Running sums that ExportToXML adds to for each detail row and then shows in its summary
        /// dialog.
        /// </summary>
        decimal allYnsk;
        decimal allZnj;
        decimal allMzsk;
        decimal allJzsk;
        decimal allHjsk;
        DataProviderService dps = PeldaLin.IEDP.BaseClasses.Singleton<DataProviderService>.Instance;

        string m_UnZipPwd = "<unzip-password>";//解压数据文件时的密码

        string filename_ccxx = "";//车辆基础信息
        string startupPath = Application.StartupPath;//当前路径

        string sbyf = PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSYear + "年" + PeldaLin.IEDP.GlobalInfo.SysInfo.GSSKSSMonth + "月";

        public string strbxgssbskssny
        {
            get { return str_bxgssbskssny; }
            set { str_bxgssbskssny = value; }
        }
        /// <summary>
        /// Always returns true; the XML text comes back through xml. Exceptions from parsing the
        /// period or row values are not caught and reach the caller.
        /// </summary>
        public bool ExportToXml(out string xml)
        {
            xml = "";

            // The name is "ccmx_", the taxpayer id, "_", then the period as yyyyMM plus six random
            // digits, so the part after the underscore is always 12 characters.
            string xmlFile_MXXX = "ccmx_" + PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentNSRSBH + "_" + getSJSJMM() + ".xml";
            DataSet dsDJXX = getDJXXDS(strbxgssbskssny);
            DataSet dsMXXX = getMXXXDS(strbxgssbskssny);

            xml = ExportToXML(dsDJXX, dsMXXX, xmlFile_MXXX);
            return true;
        }

        /// <summary>
        /// zip.exe生成zip文件(调用zip.exe压缩xml)
        /// </summary>
        /// <param name="path">压缩文件地址以及生成文件地址</param>
        /// <param name="destFileName"></param>
        /// <param name="password">压缩密码</param>
        private static void Zip232ExeFile(string path, string destFileName,string password)
        {           
            // Only top-level files matching ccmx_*.xml are zipped, whatever else is in the folder.
            string[] files = Directory.GetFiles(path, "ccmx_*.xml", SearchOption.TopDirectoryOnly);

            // Files are passed as bare names, which resolve correctly only because
            // WorkingDirectory is set to path below.
            string cmdArgs = " -P " + password + " \"" + destFileName + "\" ";
            foreach (string file in files)
            {
                cmdArgs += " " + Path.GetFileName(file);

            }
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "zip.exe";
            startInfo.WorkingDirectory = path;
            startInfo.Arguments = cmdArgs;
            startInfo.CreateNoWindow = true;
            // CreateNoWindow is honoured only when UseShellExecute is false.
            startInfo.UseShellExecute = false;
            Process process = new Process();
            try
            {

                // Process.Start returns once zip.exe has launched and does not wait for the
                // archive to be finished.
                process = Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // A failure to start zip.exe is shown to the user rather than thrown, so the
                // caller cannot tell that it failed.
                MessageBox.Show("导出数据生成zip文件失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                process.Close();
            }
        }

        /// <summary>
        /// 导出导出车辆信息txt文档
        /// </summary>
        public void ExportCCXX()
        {
            // The output always overwrites ccxx.txt in the current directory, and the name is kept
            // in filename_ccxx.
            filename_ccxx = Path.Combine(SysInfo.GetCurrentDir, "ccxx.txt");
            string sql = "select * from T06001 ";

            DataSet ds = dps.QueryData(sql);

            StringBuilder sbCCXX = new StringBuilder();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string strCCXX = "";
                // Advances the shared counter by exactly one per row.
                m_xtbh = ++m_xtbh;
                // Each line starts with m_UnZipPwd, then the counter padded to six digits, then
                // the unpadded counter, then the taxpayer id. For example, counter 7 gives
                // "000007<|>7". The T06001 columns follow in a fixed order.
                strCCXX = strCCXX + m_UnZipPwd + "<|>" + System.Convert.ToInt64(m_xtbh).ToString("D6") + "<|>" + m_xtbh + "<|>" + PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentNSRSBH;
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["CCLX"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["CCPH"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["XM"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["JDW"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["CCRQ"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["ZWS"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["PJL"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["MLPS"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["FDJHM"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["YZLB"].ToString();
                strCCXX = strCCXX + "<|>" + ds.Tables[0].Rows[i]["ZZJGDM"].ToString();

                sbCCXX.AppendLine(strCCXX);

            }
            // With no rows, nothing is written and any existing ccxx.txt is left as it was.
            if (sbCCXX.Length > 0)
            {
                PeldaLin.IEDP.IOService.IOSrvice.WriteTextFile(filename_ccxx, sbCCXX.ToString());

            }
        }
        /// <summary>
        /// Uses the same join and period filter as getDJXXDS and getMXXXDS. A true result therefore
        /// means ExportToXml will write at least one ITEM in both DJXX and CCXX.
        /// </summary>
        public bool IsHaveCCSBMXInfo()
        {
            string sql = string.Empty;
            sql = "select count(*) from TblCarShipInfo a,iedp_ccsbmx b where a.FDJHM=b.FDJHM and b.YZSBM=a.YZSBM and a.BXGSSBSKSSNY='" + SqlText(strbxgssbskssny) + "' and b.BXGSSBSKSSNY='" + SqlText(strbxgssbskssny) + "'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            Int32 iCount = Convert.ToInt32(dps.GetScalar(sql));
            if (iCount > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 生成详细XML
        /// </summary>
        /// <param name="dsDJXX">登记记录集</param>
        /// <param name="dsMXXX">明细记录集</param>
        /// <param name="strXmlFileName">XML文件名</param>
        /// <returns>XML内容</returns>
        private string ExportToXML(DataSet dsDJXX, DataSet dsMXXX, string strXmlFileName)
        {            
            // The whole document is built in memory and returned as a string. ExportToXML writes
            // no file itself.
            MemoryStream ms = new MemoryStream();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CloseOutput = true;
            settings.Encoding = System.Text.Encoding.GetEncoding("GBK");
            settings.Indent = true;
            settings.IndentChars = "\t";
            settings.NewLineOnAttributes = true;

            // The writer is created with the GBK encoding, so the XML declaration and the bytes in
            // ms use it.
            XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(ms, System.Text.Encoding.GetEncoding("GBK"));
            xmlWriter.WriteStartDocument();//<?xml version="1.0"?>
            xmlWriter.WriteStartElement("CCSXX");//<CCSXX>

            xmlWriter.WriteElementString("KJYWRSBH", PeldaLin.IEDP.GlobalInfo.SysInfo.CurrentNSRSBH);
            xmlWriter.WriteElementString("VERSION", "9.0");
            xmlWriter.WriteElementString("nsrdzdah", SysInfo.CurrentNSRDZDAH.ToString());

            xmlWriter.WriteStartElement("DJXX");
            // DJXX rows come from the same join as the details. A registration row is repeated
            // once for each matching declaration row, not listed once per vehicle.
            for (int i = 0; i < dsDJXX.Tables[0].Rows.Count; i++)
            {
                xmlWriter.WriteStartElement("ITEM");//<ITEM>

                // XH is the 1-based position in this section, not a stored value.
                xmlWriter.WriteElementString("XH", (i + 1).ToString());
                xmlWriter.WriteElementString("NSRSBH", dsDJXX.Tables[0].Rows[i]["NSRSBH"].ToString());
   
                xmlWriter.WriteElementString("DJXH", dsDJXX.Tables[0].Rows[i]["DJXH"].ToString());
                xmlWriter.WriteElementString("UUID", dsDJXX.Tables[0].Rows[i]["UUID"].ToString());
                xmlWriter.WriteElementString("CCPH", dsDJXX.Tables[0].Rows[i]["CCPH"].ToString());
                xmlWriter.WriteElementString("NSRMC", dsDJXX.Tables[0].Rows[i]["NSRMC"].ToString());
                // Several output tags are filled from differently named columns: ZZJGDM from
                // YZSBM, JDW from ZBZL, CCRQ from CSDJRQ and PJL from PQL.
                xmlWriter.WriteElementString("ZZJGDM", dsDJXX.Tables[0].Rows[i]["YZSBM"].ToString());
                xmlWriter.WriteElementString("YZLB", dsDJXX.Tables[0].Rows[i]["YZLB"].ToString());
                xmlWriter.WriteElementString("SFZJLB", dsDJXX.Tables[0].Rows[i]["SFZJLB"].ToString());
                xmlWriter.WriteElementString("CLSBDM", dsDJXX.Tables[0].Rows[i]["CLSBDM"].ToString());
                xmlWriter.WriteElementString("JDW", dsDJXX.Tables[0].Rows[i]["ZBZL"].ToString());
                // A date column goes through ToString and Convert.ToDateTime. A NULL becomes ""
                // and throws FormatException, which aborts the whole export.
                xmlWriter.WriteElementString("CCRQ", System.Convert.ToDateTime(dsDJXX.Tables[0].Rows[i]["CSDJRQ"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("ZWS", dsDJXX.Tables[0].Rows[i]["ZWS"].ToString());
                xmlWriter.WriteElementString("PJL", dsDJXX.Tables[0].Rows[i]["PQL"].ToString());
                xmlWriter.WriteElementString("FDJHM", dsDJXX.Tables[0].Rows[i]["FDJHM"].ToString());
                xmlWriter.WriteElementString("CPXH", dsDJXX.Tables[0].Rows[i]["CPXH"].ToString());
                xmlWriter.WriteElementString("JDCZL", dsDJXX.Tables[0].Rows[i]["JDCZL"].ToString());
                xmlWriter.WriteElementString("RLZL", dsDJXX.Tables[0].Rows[i]["RLZL"].ToString());
                xmlWriter.WriteElementString("BZ", dsDJXX.Tables[0].Rows[i]["BZ"].ToString());
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("CCXX");//<CCXX>
            // XH restarts at 1 for the CCXX section.
            for (int i = 0; i < dsMXXX.Tables[0].Rows.Count; i++)
            {
                xmlWriter.WriteStartElement("ITEM");//<ITEM>

                xmlWriter.WriteElementString("XH", (i + 1).ToString());
                xmlWriter.WriteElementString("BXDH", dsMXXX.Tables[0].Rows[i]["BXDH"].ToString());
                xmlWriter.WriteElementString("ZZJGDM", dsMXXX.Tables[0].Rows[i]["YZSBM"].ToString());
                xmlWriter.WriteElementString("NSRMC", dsMXXX.Tables[0].Rows[i]["NSRMC"].ToString());
                xmlWriter.WriteElementString("KPRQ", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["KPRQ"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("KPRY", dsMXXX.Tables[0].Rows[i]["KPRY"].ToString());
                xmlWriter.WriteElementString("BXQ_B", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BXQ_B"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("BXQ_E", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BXQ_E"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("CCPH", dsMXXX.Tables[0].Rows[i]["CCPH"].ToString());
                xmlWriter.WriteElementString("FDJHM", dsMXXX.Tables[0].Rows[i]["FDJHM"].ToString());
                // RKRQ and RKRY are filled from BJRQ and BJRY. Below, JSJE comes from KSSL and SL
                // from NSEBZ.
                xmlWriter.WriteElementString("RKRQ", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BJRQ"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("RKRY", dsMXXX.Tables[0].Rows[i]["BJRY"].ToString());
                xmlWriter.WriteElementString("JSJE", dsMXXX.Tables[0].Rows[i]["KSSL"].ToString());
                xmlWriter.WriteElementString("SL", dsMXXX.Tables[0].Rows[i]["NSEBZ"].ToString());
                xmlWriter.WriteElementString("ZSPM", dsMXXX.Tables[0].Rows[i]["ZSPM"].ToString());
                xmlWriter.WriteElementString("SKSQ_B", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["SKSQ_B"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("SKSQ_E", System.Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["SKSQ_E"].ToString()).ToString("yyyy-MM-dd"));
                xmlWriter.WriteElementString("YNSK", dsMXXX.Tables[0].Rows[i]["YNSK"].ToString());
                xmlWriter.WriteElementString("MZSK", dsMXXX.Tables[0].Rows[i]["MZSK"].ToString());
                xmlWriter.WriteElementString("JZSK", dsMXXX.Tables[0].Rows[i]["JZSK"].ToString());
                xmlWriter.WriteElementString("JMSPZH", dsMXXX.Tables[0].Rows[i]["JMSPZH"].ToString());
                xmlWriter.WriteElementString("JMKJSWJG", dsMXXX.Tables[0].Rows[i]["JMKJSWJG"].ToString());
                xmlWriter.WriteElementString("ZNTS", dsMXXX.Tables[0].Rows[i]["ZNTS"].ToString());
                xmlWriter.WriteElementString("ZNJ", dsMXXX.Tables[0].Rows[i]["ZNJ"].ToString());
                xmlWriter.WriteElementString("HJSK", dsMXXX.Tables[0].Rows[i]["HJSK"].ToString());
                xmlWriter.WriteEndElement();
                // decimal.Parse throws on an empty string, so a NULL in any of these five columns
                // aborts the export after part of the XML has been written.
                allYnsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["YNSK"].ToString());
                allZnj += decimal.Parse(dsMXXX.Tables[0].Rows[i]["ZNJ"].ToString());
                allMzsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["MZSK"].ToString());
                allJzsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["JZSK"].ToString());
                allHjsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["HJSK"].ToString());
            }

            xmlWriter.WriteEndElement();//</CCXX>
            xmlWriter.WriteEndElement();//</CCSXX>
            xmlWriter.WriteEndDocument();

            // Flush must come before ToArray, or text still buffered in the writer would be
            // missing from datas.
            xmlWriter.Flush();

            byte[] datas = ms.ToArray();
            xmlWriter.Close();
            // Shows the counts and the formula HJSK = YNSK + ZNJ − MZSK − JZSK using the
            // accumulated sums. The code only sums each column and does not check that the formula
            // holds.
            MessageBox.Show("您本次将上传" + dsDJXX.Tables[0].Rows.Count + "条车船登记信息，" + dsMXXX.Tables[0].Rows.Count+"条车船申报明细信息!\n"+"将导出的税款: " + "合计税款("+allHjsk+")=应纳税款("+allYnsk+")+滞纳金("+allZnj+")-免征税款("+allMzsk+")-减征税款("+allJzsk+")", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The bytes are decoded into the returned string, which the caller receives through
            // ExportToXml.
            string strXml = System.Text.Encoding.GetEncoding("gb2312").GetString(datas);

            return strXml;
        }

        /// <summary>
        /// Returns the declaration side (b.*) of the join; getDJXXDS runs the same join for the
        /// registration side (a.*).
        /// </summary>
        private DataSet getMXXXDS(string strskssny)
        {
            string sql = string.Empty;
            // Both tables must carry the same period. Rows match when the engine number FDJHM and
            // YZSBM are equal.
            sql = "select b.* from TblCarShipInfo a,iedp_ccsbmx b where a.FDJHM=b.FDJHM and b.YZSBM=a.YZSBM and a.BXGSSBSKSSNY='" + SqlText(strskssny) + "' and b.BXGSSBSKSSNY='" + SqlText(strskssny) + "'";
            DataSet dsMXXX = dps.QueryData(sql);
            return dsMXXX;
        }
        private DataSet getDJXXDS(string strskssny)
        {
            string sql = string.Empty;
            // Identical to the detail query apart from the selected columns. Row i here therefore
            // pairs with row i there only if the database returns both in the same order.
            sql = "select a.* from TblCarShipInfo a,iedp_ccsbmx b where a.FDJHM=b.FDJHM and b.YZSBM=a.YZSBM and a.BXGSSBSKSSNY='" + SqlText(strskssny) + "' and b.BXGSSBSKSSNY='" + SqlText(strskssny) + "'";
            DataSet dsDJXX = dps.QueryData(sql);
            return dsDJXX;
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil inside a SQL literal. Null becomes
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成随机数
        /// </summary>
        /// <param name="N">随机数个数</param>
        /// <returns>串</returns>
        public string getSJS(int N)
        {
            char[] arrChar = new char[]{
                '0','1','2','3','4','5','6','7','8','9'
            };

            StringBuilder num = new StringBuilder();

            // Seeding from a new Guid's hash keeps Random instances created in quick succession
            // from repeating the same digits.
            Random rnd = new Random(Guid.NewGuid().GetHashCode());
            for (int i = 0; i < N; i++)
            {
                // Next(0, 10) excludes its upper bound, so each character is one of the ten
                // digits.
                num.Append(arrChar[rnd.Next(0, arrChar.Length)].ToString());
            }
            return num.ToString();
        }
        private string getSJSJMM()
        {
            // Convert.ToDateTime of a null string gives DateTime.MinValue, which makes the prefix
            // "000101". Any other unparsable text throws FormatException.
            return Convert.ToDateTime(strbxgssbskssny).ToString("yyyyMM")+getSJS(6);
        }
    }
}
