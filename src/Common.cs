using System.Windows.Forms;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Checks shared by the search boxes of the module.
    /// </summary>
    public static class Common
    {
        private const int MaxLength = 50;
        private const string Forbidden = "\"<>;\\";

        /// <summary>
        /// True when the text of a search box can be used as a condition: at most 50 characters,
        /// no control characters and none of " &lt; &gt; ; \. Otherwise says so and focuses the box.
        /// </summary>
        public static bool validateText(Control c)
        {
            string text = c.Text ?? "";
            string error = null;
            if (text.Trim().Length > MaxLength)
            {
                error = "查询条件不能超过" + MaxLength + "个字符！";
            }
            foreach (char ch in text)
            {
                if (char.IsControl(ch) || Forbidden.IndexOf(ch) >= 0)
                {
                    error = "查询条件不能包含特殊字符 " + Forbidden + " ！";
                    break;
                }
            }
            if (error == null)
            {
                return true;
            }
            MessageBox.Show(error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            c.Focus();
            return false;
        }
    }
}
