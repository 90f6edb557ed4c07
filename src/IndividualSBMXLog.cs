/*
 * Static helpers that pass messages to LogService; the save-result helpers build their text from
 * the form's caption (Text) plus a fixed suffix.
 */
using System.Windows.Forms;

using PeldaLin.IEDP.LogServices;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class IndividualSBMXLog
    {
        public static void ErrorMessage(Form frm, string message)
        {
        }
        /// <summary>
        /// 保存成功
        /// </summary>
        public static void SuccessMessage(Form frm)
        {
            // frm must not be null, because its Text is read; a form captioned A logs "A保存成功".
            LogService.WriteLog(LogType.Success, frm.Text + "保存成功");
        }
        /// <summary>
        /// 保存失败
        /// </summary>
        public static void FailMessage(Form frm)
        {
            LogService.WriteLog(LogType.Success, frm.Text + "保存失败");
        }
        /// <summary>
        /// 个人所得征收申报
        /// 日志
        /// </summary>
        public static void DoDeclarationLog(string message)
        {
            LogService.WriteLog(LogType.SomeTimeShow, message);
        }
    }
}
