/*
 * Exports vehicle and vessel tax declaration data for the period held in strbxgssbskssny.
 * ExportToZIP checks that detail rows exist and clears old ccmx_*.xml files from the startup
 * folder. It then queries registration and detail rows through the shared DataProviderService and
 * has ExportToXML write them as one GBK XML file. Zip232ExeFile packs that file with zip.exe into
 * a folder the user picks. ExportCCXX separately dumps table T06001 to a delimited ccxx.txt. Every
 * query and the archive name depend on strbxgssbskssny, so it must be set before ExportToZIP runs.
 */
using System;
using System.Text;
using PeldaLin.IEDP.BaseClasses;
using System.Data;
using System.Data.OleDb;
using PeldaLin.IEDP.GlobalInfo;
using System.Windows.Forms;
using PeldaLin.IEDP.IOService;
using System.Xml;
using System.IO;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class CCSExportToTxt
    {
        private DataProviderService dps = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// Running row counter for ExportCCXX; it is never reset, so numbering continues across
        /// calls on the same instance.
        /// </summary>
        private long m_xtbh;
        /// <summary>
        /// Passed to zip.exe as the archive password and also written as the first field of every
        /// ccxx.txt line.
        /// </summary>
        private string m_UnZipPwd = "ZIP_PASSWORD_PLACEHOLDER";
        private string str_bxgssbskssny;

        /// <summary>
        /// Built once when the instance is created, from the SysInfo year and month at that moment.
        /// </summary>
        private string sbyf = SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月";
        private string startupPath = Application.StartupPath;

        private string filename_ccxx = "";


        public string strbxgssbskssny
        {
            get { return str_bxgssbskssny; }
            set {
               
                    str_bxgssbskssny = value;      
            }
        }

        /// <summary>
        /// 导出车船税申报数据到ZIP文件
        /// </summary>
        public void ExportToZIP()
        {
            //判断是否有车船税申报数据

            string strXmlFileName = "ccmx_" + SysInfo.CurrentNSRSBH+"_"+getSJSJMM() + ".xml";

            // The XML file name is already built above, but nothing is written or deleted when the
            // period has no detail rows.
            if (!IsHaveCCSBMXInfo())
            {
                MessageBox.Show("没有要导出的车船税申报信息");
                return;
            }
            // Zip232ExeFile archives every ccmx_*.xml in the startup folder, so leftovers from
            // earlier exports are deleted first; otherwise they would end up in the new archive.
            string[] fileNames = Directory.GetFiles(startupPath, "ccmx_*.xml", SearchOption.TopDirectoryOnly);
            foreach(string f in fileNames)
             {
                File.Delete(f);
             }

               DataSet dsDJXX = getDJXXDS(strbxgssbskssny);
               DataSet dsMXXX = getMXXXDS(strbxgssbskssny);
               ExportToXML(dsDJXX, dsMXXX, Path.Combine(startupPath, strXmlFileName));

            // If the dialog is cancelled, the XML stays in the startup folder until the next
            // export deletes it.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                   try
                    {
                    // Keeps the text before the first '.', so ccmx_ID_suffix.xml becomes
                    // ccmx_ID_suffix.zip in the chosen folder; a dot inside the taxpayer number
                    // would cut the name earlier.
                    string destFileName = fbd.SelectedPath + "\\" + strXmlFileName.Substring(0, strXmlFileName.IndexOf(".")) + ".zip";

                    Zip232ExeFile(startupPath, destFileName, m_UnZipPwd);

                    MessageBox.Show("导出数据成功!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The temporary XML is removed only after zip.exe succeeds; on failure it is
                    // left for the next run to clear.
                    File.Delete(Path.Combine(startupPath, strXmlFileName));

                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Runs zip.exe with the arguments -P password "dest" file1 file2 and so on and waits for it;
        /// a failure throws. The working directory is path, so the bare file names resolve against it.
        /// </summary>
        private static void Zip232ExeFile(string path,string destFileName, string password)
        {
            string[] fileNames = Directory.GetFiles(path, "ccmx_*.xml", SearchOption.TopDirectoryOnly);
            // Produces, for example, ` -P pw "D:\out\a.zip"  ccmx_a.xml`; the archive path is
            // quoted, but member names are bare and are found through WorkingDirectory.
            string args = " -P " + password + " \"" + destFileName + "\" ";

            foreach (var filename in fileNames)
            {
                args = args + " " + Path.GetFileName(filename);
            }
            System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo();
            startinfo.FileName = "zip.exe";
            startinfo.WorkingDirectory = path;
            startinfo.Arguments = args;
            startinfo.CreateNoWindow = true;
            startinfo.UseShellExecute = false;

            // Created up front so the finally block has an object to Close even when Process.Start
            // throws.
            System.Diagnostics.Process pro = new System.Diagnostics.Process();
            try
            {
                pro = System.Diagnostics.Process.Start(startinfo);
                pro.WaitForExit();
                if (pro.ExitCode != 0) throw new IOException("zip.exe " + pro.ExitCode);
            }
            catch (Exception ex)
            {
                // The non-zero exit IOException thrown above is also caught here, so callers see a
                // single wrapped IOException whose message includes the exit code.
                throw new IOException("导出数据生成zip文件失败！" + ex.Message, ex);
            }
            finally
            {
                pro.Close();
            }
        }

        /// <summary>
        /// 导出车船信息数据
        /// </summary>
        public  void ExportCCXX()
        {

           filename_ccxx=Path.Combine(SysInfo.GetCurrentDir, "ccxx.txt");

            string strsql = "select * from T06001 ";

            DataSet ds = dps.QueryData(strsql);

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string s = "";
                m_xtbh += 1;
                // Each line starts with m_UnZipPwd, then the counter twice: zero-padded to six
                // digits and plain, e.g. counter 7 gives "000007<|>7".
                s = s + m_UnZipPwd + "<|>" + Convert.ToInt64(m_xtbh).ToString("D6") + "<|>" + m_xtbh;
                s = s + "<|>" + SysInfo.CurrentNSRSBH;
                s = s + "<|>" + ds.Tables[0].Rows[i]["CCLX"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["CCPH"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["XM"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["JDW"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["CCRQ"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["ZWS"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["PJL"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["MLPS"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["FDJHM"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["YZLB"].ToString();
                s = s + "<|>" + ds.Tables[0].Rows[i]["ZZJGDM"].ToString();
                

                sb.AppendLine(s);

            }

            // With zero rows no file is written, so an existing ccxx.txt is left as it was.
            if (sb.Length > 0)
            {
                IOSrvice.WriteTextFile(filename_ccxx, sb.ToString());
            }

   
        }

        /// <summary>
        /// 判断是否有车船税申报明细信息
        /// </summary>
        /// <returns></returns>
        private bool IsHaveCCSBMXInfo()
        {
            string strSql = string.Empty;

            // Counts detail rows whose BXGSSBSKSSNY equals the period string exactly; any row
            // makes the export proceed.
            strSql = "select count(*) from iedp_ccsbmx where  BXGSSBSKSSNY='" + EscapeSql(strbxgssbskssny) + "'";

            DataProviderService ds = Singleton<DataProviderService>.Instance;
            int i = Convert.ToInt32(ds.GetScalar(strSql));

            return i > 0;
        }

        private static string EscapeSql(string value)
        {
            // Null becomes an empty literal, and each single quote is doubled so the value stays
            // inside its SQL string.
            return (value ?? string.Empty).Replace("'", "''");
        }


        /// <summary>
        /// Running totals shown in the summary message after export; they only ever grow, so
        /// repeated exports on one instance keep adding.
        /// </summary>
        private decimal allYnsk, allZnj, allMzsk, allJzsk, allHjsk;

        /// <summary>
        /// 导出数据到XML文件
        /// </summary>
        /// <param name="dsDJXX">登记信息</param>
        /// <param name="dsMXXX">车船申报明细信息</param>
        /// <param name="strXmlFileName">文件名</param>
        private void ExportToXML(DataSet dsDJXX, DataSet dsMXXX, string strXmlFileName)
        {
            //创建内存流  
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CloseOutput = true;
            settings.Encoding = Encoding.GetEncoding("gbk");
            settings.Indent = true;
            settings.IndentChars = "\t";
            settings.NewLineOnAttributes = true;


            // Writes GBK bytes into the memory stream, which are later copied to disk in one call.
            XmlTextWriter xw = new XmlTextWriter(stream, Encoding.GetEncoding("gbk"));
            xw.WriteStartDocument();

            xw.WriteStartElement("CCSXX");

            xw.WriteElementString("KJYWRSBH", SysInfo.CurrentNSRSBH);
            xw.WriteElementString("VERSION", "9.0");



            //创建DJXX节点架构 
            xw.WriteStartElement("DJXX");
            // One ITEM per registration row with a 1-based XH. Several tags read differently named
            // columns: ZZJGDM from YZSBM, JDW from ZBZL, PJL from PQL and CCRQ from CSDJRQ.
            for (int i = 0; i < dsDJXX.Tables[0].Rows.Count; i++)
            {
                //创建节点架构 
                xw.WriteStartElement("ITEM");
                xw.WriteElementString("XH", (i + 1).ToString());
                xw.WriteElementString("CCPH", dsDJXX.Tables[0].Rows[i]["CCPH"].ToString());
                xw.WriteElementString("NSRMC", dsDJXX.Tables[0].Rows[i]["NSRMC"].ToString());
                xw.WriteElementString("ZZJGDM", dsDJXX.Tables[0].Rows[i]["YZSBM"].ToString());
                xw.WriteElementString("YZLB", dsDJXX.Tables[0].Rows[i]["YZLB"].ToString());
                xw.WriteElementString("SFZJLB", dsDJXX.Tables[0].Rows[i]["SFZJLB"].ToString());
                xw.WriteElementString("CLSBDM", dsDJXX.Tables[0].Rows[i]["CLSBDM"].ToString());
                xw.WriteElementString("JDW", dsDJXX.Tables[0].Rows[i]["ZBZL"].ToString());
                // Dates go through ToString and Convert.ToDateTime, so an empty or DBNull value
                // throws FormatException and stops the export.
                xw.WriteElementString("CCRQ", Convert.ToDateTime(dsDJXX.Tables[0].Rows[i]["CSDJRQ"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("ZWS", dsDJXX.Tables[0].Rows[i]["ZWS"].ToString());
                xw.WriteElementString("PJL", dsDJXX.Tables[0].Rows[i]["PQL"].ToString());
                xw.WriteElementString("FDJHM", dsDJXX.Tables[0].Rows[i]["FDJHM"].ToString());
                xw.WriteElementString("CPXH", dsDJXX.Tables[0].Rows[i]["CPXH"].ToString());
                xw.WriteElementString("JDCZL", dsDJXX.Tables[0].Rows[i]["JDCZL"].ToString());
                xw.WriteElementString("RLZL", dsDJXX.Tables[0].Rows[i]["RLZL"].ToString());
                xw.WriteElementString("BZ", dsDJXX.Tables[0].Rows[i]["BZ"].ToString());
                xw.WriteEndElement();
            }

            xw.WriteEndElement();


            //创建MXXX节点架构   
            xw.WriteStartElement("CCXX");

            // One ITEM per detail row. RKRQ/RKRY come from BJRQ/BJRY, JSJE from KSSL and SL from
            // NSEBZ; every date column is normalised to yyyy-MM-dd.
            for (int i = 0; i < dsMXXX.Tables[0].Rows.Count; i++)
            {
                //创建节点架构 
                xw.WriteStartElement("ITEM");
                xw.WriteElementString("XH", (i + 1).ToString());
                xw.WriteElementString("BXDH", dsMXXX.Tables[0].Rows[i]["BXDH"].ToString());
                xw.WriteElementString("ZZJGDM", dsMXXX.Tables[0].Rows[i]["YZSBM"].ToString());
                xw.WriteElementString("NSRMC", dsMXXX.Tables[0].Rows[i]["NSRMC"].ToString());
                xw.WriteElementString("KPRQ", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["KPRQ"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("KPRY", dsMXXX.Tables[0].Rows[i]["KPRY"].ToString());
                xw.WriteElementString("BXQ_B", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BXQ_B"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("BXQ_E", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BXQ_E"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("CCPH", dsMXXX.Tables[0].Rows[i]["CCPH"].ToString());
                xw.WriteElementString("FDJHM", dsMXXX.Tables[0].Rows[i]["FDJHM"].ToString());
                xw.WriteElementString("RKRQ", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["BJRQ"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("RKRY", dsMXXX.Tables[0].Rows[i]["BJRY"].ToString());
                xw.WriteElementString("JSJE", dsMXXX.Tables[0].Rows[i]["KSSL"].ToString());
                xw.WriteElementString("SL", dsMXXX.Tables[0].Rows[i]["NSEBZ"].ToString());
                xw.WriteElementString("ZSPM", dsMXXX.Tables[0].Rows[i]["ZSPM"].ToString());
                xw.WriteElementString("SKSQ_B", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["SKSQ_B"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("SKSQ_E", Convert.ToDateTime(dsMXXX.Tables[0].Rows[i]["SKSQ_E"].ToString()).ToString("yyyy-MM-dd"));
                xw.WriteElementString("YNSK", dsMXXX.Tables[0].Rows[i]["YNSK"].ToString());
                xw.WriteElementString("MZSK", dsMXXX.Tables[0].Rows[i]["MZSK"].ToString());
                xw.WriteElementString("JZSK", dsMXXX.Tables[0].Rows[i]["JZSK"].ToString());
                xw.WriteElementString("JMSPZH", dsMXXX.Tables[0].Rows[i]["JMSPZH"].ToString());
                xw.WriteElementString("JMKJSWJG", dsMXXX.Tables[0].Rows[i]["JMKJSWJG"].ToString());
                xw.WriteElementString("ZNTS", dsMXXX.Tables[0].Rows[i]["ZNTS"].ToString());
                xw.WriteElementString("ZNJ", dsMXXX.Tables[0].Rows[i]["ZNJ"].ToString());
                xw.WriteElementString("HJSK", dsMXXX.Tables[0].Rows[i]["HJSK"].ToString());
                xw.WriteEndElement();
               // decimal.Parse throws on an empty amount, so each of these five columns must be
               // filled in every detail row.
               allYnsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["YNSK"].ToString());
               allZnj  +=decimal.Parse(dsMXXX.Tables[0].Rows[i]["ZNJ"].ToString());
               allMzsk +=decimal.Parse(dsMXXX.Tables[0].Rows[i]["MZSK"].ToString());
               allJzsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["JZSK"].ToString());
               allHjsk += decimal.Parse(dsMXXX.Tables[0].Rows[i]["HJSK"].ToString());
            }

            // Closes CCXX and then the CCSXX root; WriteEndDocument would also close anything
            // still open.
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.WriteEndDocument();
            // Flushing before ToArray ensures the buffered XML is in the stream when the bytes are
            // copied.
            xw.Flush();

            //从流中读取数据并保存到数组中
            byte[] bytes = stream.ToArray();
            xw.Close();
            IOSrvice.WriteBytesToFile(strXmlFileName, bytes);
            // The message shows HJSK next to YNSK+ZNJ−MZSK−JZSK as separately summed figures; the
            // code does not check that they match.
            MessageBox.Show("您本次将导出" + dsDJXX.Tables[0].Rows.Count + "条车船登记信息，" + dsMXXX.Tables[0].Rows.Count + "条车船申报明细信息!\n" +
                "将导出的税款: 合计税款(" + allHjsk + ")=应纳税款(" + allYnsk + ")+滞纳金(" + allZnj + ")-免征税款(" + allMzsk + ")-减征税款(" + allJzsk + ")", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 获取申报明细信息
        /// </summary>
        /// <param name="strskssny">申报所属月</param>
        /// <returns></returns>
        private DataSet getMXXXDS(string strskssny)
        {
            string strSql = string.Empty;

            // Selects all detail columns for the period; ExportToXML reads them by name.
            strSql = "select * from iedp_ccsbmx where  BXGSSBSKSSNY='" + EscapeSql(strskssny) + "'";

            DataSet objDs = dps.QueryData(strSql);


            return objDs;
        }

        /// <summary>
        /// 获取车辆登记信息
        /// </summary>
        /// <param name="strskssny">申报所属月</param>
        /// <returns></returns>
        private DataSet getDJXXDS(string strskssny)
        {
            string strSql = string.Empty;

            // Returns registrations whose engine number appears in any detail row of the period,
            // so the DJXX count can differ from the CCXX count.
            strSql = "select * from TblCarShipInfo where FDJHM in (select FDJHM from iedp_ccsbmx where  BXGSSBSKSSNY='" + EscapeSql(strskssny) + "')";

            DataSet objDs = dps.QueryData(strSql);


            return objDs;
        }
        /// <summary>
        /// 生成随机数
        /// </summary>
        /// <param name="N">N位随机数</param>
        /// <returns></returns>
        public string getSJS(int N)
        {
            char[] arrChar = new char[]{
            '0','1','2','3','4','5','6','7','8','9'
            };
            StringBuilder num = new StringBuilder();

            // Seeding from a new Guid's hash keeps calls made in quick succession from repeating
            // the same digits.
            Random rnd = new Random(Guid.NewGuid().GetHashCode());

            // Gives exactly N decimal digits, leading zeros possible; N of zero or less gives an
            // empty string.
            for (int i = 0; i < N; i++)
            {
                num.Append(arrChar[rnd.Next(0, arrChar.Length)].ToString());
            }
            return num.ToString();
        }
        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <returns></returns>
        private string getSJSJMM()
        {
            // Period as yyyyMM followed by six random digits, used to make each XML and archive
            // name distinct.
            return Convert.ToDateTime(strbxgssbskssny).ToString("yyyyMM")+getSJS(6);
        }
    }
}
