using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace PeldaLin.IEDP.MsgService
{
    /// <summary>
    /// Shows the program's messages by id. Texts, buttons (b: OK, YesNo) and icons (i:
    /// Information, Question, Warning, Error) are data: the embedded Messages.xml. A text may
    /// hold {0}-style places for the arguments.
    /// </summary>
    public static class MessageDialog
    {
        private static readonly Dictionary<int, XmlElement> s_Messages = Load();

        [ThreadStatic]
        private static Func<int, string, DialogResult> t_Answer;

        /// <summary>
        /// When set on a thread (by tests), answers that thread's messages instead of a message
        /// box: it gets the id and the filled text and returns the button.
        /// </summary>
        public static Func<int, string, DialogResult> Answer
        {
            get { return t_Answer; }
            set { t_Answer = value; }
        }

        /// <summary>
        /// Shows message id and returns the button the user pressed.
        /// </summary>
        public static DialogResult Show(int id)
        {
            return Show(id, new object[0]);
        }

        /// <summary>
        /// Shows message id with its places filled from args and returns the button pressed.
        /// </summary>
        public static DialogResult Show(int id, params object[] args)
        {
            string text = GetText(id, args);
            if (t_Answer != null)
            {
                return t_Answer(id, text);
            }
            XmlElement m;
            s_Messages.TryGetValue(id, out m);
            MessageBoxButtons buttons = m != null && m.HasAttribute("b") ? (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), m.GetAttribute("b")) : MessageBoxButtons.OK;
            MessageBoxIcon icon = m != null && m.HasAttribute("i") ? (MessageBoxIcon)Enum.Parse(typeof(MessageBoxIcon), m.GetAttribute("i")) : MessageBoxIcon.Information;
            return MessageBox.Show(text, "提示", buttons, icon);
        }

        /// <summary>
        /// The text of message id with its places filled. One argument that is itself an array
        /// (string[], object[]) gives the values.
        /// </summary>
        private static string GetText(int id, object[] args)
        {
            args = args ?? new object[0];
            if (args.Length == 1 && args[0] is Array)
            {
                Array inner = (Array)args[0];
                args = new object[inner.Length];
                inner.CopyTo(args, 0);
            }
            XmlElement m;
            if (!s_Messages.TryGetValue(id, out m))
            {
                return "提示信息 " + id;
            }
            return string.Format(m.InnerText, args);
        }

        private static Dictionary<int, XmlElement> Load()
        {
            XmlDocument doc = new XmlDocument();
            using (var stream = typeof(MessageDialog).Assembly.GetManifestResourceStream("PeldaLin.IEDP.MsgService.Messages.xml"))
            {
                doc.Load(stream);
            }
            Dictionary<int, XmlElement> messages = new Dictionary<int, XmlElement>();
            foreach (XmlElement m in doc.DocumentElement.SelectNodes("m"))
            {
                messages[int.Parse(m.GetAttribute("id"))] = m;
            }
            return messages;
        }
    }
}
