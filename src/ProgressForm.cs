/*
 * Shows one top-most progress window, tracked in the static m_pc, with a progress bar, an optional
 * title label and a tip text box. Callers either create it on the current thread with ShowProgress
 * and push changes through the static Set methods, or run ProgressThread on a worker thread, which
 * polls ProgressValue, Title and ShowTitle every 300 ms. CloseProgress ends either mode. It closes
 * the form directly on the form's own thread, or raises ExitThread for the polling loop, and then
 * clears m_pc so a later call starts fresh.
 */
namespace PeldaLin.IEDP.PTDeclaration
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;

    public class ProgressForm : Form
    {
        /// <summary>
        /// Worker thread started by InitThread to run TimedProgressProc.
        /// </summary>
        public static Thread timedProgress;
        /// <summary>
        /// The single form every static method acts on; null means none is shown, and ShowProgress
        /// creates one only while it is null.
        /// </summary>
        public static ProgressForm m_pc;
        /// <summary>
        /// Taken by ShowProgress while it creates m_pc.
        /// </summary>
        private static readonly object thisLock = new object();
        private Label LabTitle;
        /// <summary>
        /// Raised by CloseProgress from a foreign thread to end the ProgressThread polling loop.
        /// </summary>
        private bool m_ExitThread;
        private int m_ProgressValue;
        private bool m_ShowTitle;
        private int m_SleepTime;
        private string m_Title;
        private ProgressBarControl progbar;
        private string strTip = "";
        private TextBox txtTip;

        public ProgressForm()
        {
            this.InitializeComponent();
            this.ShowTitle = false;
            this.m_SleepTime = 300;
        }

        public static void CloseProgress()
        {
            // Copied to a local so the checks and calls below act on one instance even if m_pc
            // changes meanwhile.
            ProgressForm pc = m_pc;
            if (pc != null)
            {
                // A form can't be closed from a thread other than its own, so the flag asks the
                // ProgressThread loop to dispose it instead.
                if (pc.InvokeRequired)
                {
                    pc.ExitThread = true;
                }
                else
                {
                    // Tag false lets ProgressForm_Closing allow this close; while Tag is true the
                    // handler cancels it.
                    pc.Tag = false;
                    pc.Close();
                }
                // Clearing m_pc also fails the m_pc == pc test in ProgressThread, which stops that
                // loop.
                m_pc = null;
            }
        }

        public void InitThread()
        {
            timedProgress = new Thread(new ThreadStart(this.TimedProgressProc));
            timedProgress.Start();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Thread body taking a ThreadParams; the form is created on this thread, and each pass
        /// copies ProgressValue into the bar and Title into the label when ShowTitle is set, then
        /// paints with Update and sleeps 300 ms.
        /// </summary>
        public static void ProgressThread(object o)
        {
            ThreadParams threadParams = (ThreadParams) o;
            ProgressForm pc = new ProgressForm();
            m_pc = pc;
            pc.Show();
            pc.BringToFront();
            pc.Title = threadParams.Title;
            pc.ShowTitle = threadParams.ShowTitle;
            // Runs until m_pc is cleared or replaced by another form, or ExitThread is raised.
            while ((m_pc == pc) && !pc.ExitThread)
            {
                if (m_pc == null)
                {
                    break;
                }
                // Returns as soon as the bar shows 100, e.g. one pass after ProgressValue was set
                // to 100.
                if (pc.progbar.Position == 100)
                {
                    return;
                }
                pc.progbar.Position = pc.ProgressValue;
                if (pc.ShowTitle)
                {
                    pc.LabTitle.Text = pc.Title;
                }
                // Rechecked because another thread may clear m_pc during the pass.
                if (m_pc == null)
                {
                    break;
                }
                pc.Update();
                Thread.Sleep(300);
            }
            pc.Dispose();
            // Clears m_pc only if it still holds this form, so a newer form registered meanwhile
            // is kept.
            if (m_pc == pc)
            {
                m_pc = null;
            }
        }

        private static void m_CursorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            m_pc.Update();
        }

        /// <summary>
        /// Each Set method writes a control directly and calls Application.DoEvents so the change
        /// is processed before returning; they do nothing when no form is shown.
        /// </summary>
        public static void SetShowTitle(bool bShowTitle)
        {
            if (m_pc != null)
            {
                m_pc.ShowTitle = bShowTitle;
                Application.DoEvents();
            }
        }

        public static void SetTipText(string Title)
        {
            if (m_pc != null)
            {
                m_pc.txtTip.Text = Title;
                Application.DoEvents();
            }
        }

        public static void SetTitle(string Title)
        {
            if (m_pc != null)
            {
                m_pc.LabTitle.Text = Title;
                Application.DoEvents();
            }
        }

        public static void SetValue(int Value)
        {
            if (m_pc != null)
            {
                // ProgressValue stays unchanged, so a running ProgressThread loop overwrites this
                // on its next pass.
                m_pc.progbar.Position = Value;
                Application.DoEvents();
            }
        }

        public static void ShowProgress(string Title, bool bShowTitle)
        {
            // When a form already exists, nothing happens, so Title and bShowTitle are ignored.
            if (m_pc == null)
            {
                lock (thisLock)
                {
                    m_pc = new ProgressForm();
                    // Tag true makes ProgressForm_Closing cancel every close attempt until
                    // CloseProgress resets it.
                    m_pc.Tag = true;
                }
                m_pc.Show();
                m_pc.BringToFront();
                m_pc.Title = Title;
                m_pc.ShowTitle = bShowTitle;
                m_pc.progbar.Position = m_pc.ProgressValue;
                if (m_pc.ShowTitle)
                {
                    m_pc.LabTitle.Text = m_pc.Title;
                }
                m_pc.Update();
                Application.DoEvents();
            }
        }

        private int SleepTime
        {
            get
            {
                return this.m_SleepTime;
            }
            set
            {
                this.m_SleepTime = value;
            }
        }

        /// <summary>
        /// Setting this does not touch the bar until ProgressThread or UpdateProgressHandle copies
        /// it.
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return this.m_ProgressValue;
            }
            set
            {
                this.m_ProgressValue = value;
            }
        }

        public string TipText
        {
            get
            {
                return this.strTip;
            }
            set
            {
                this.strTip = value;
            }
        }

        public string Title
        {
            get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        public bool ShowTitle
        {
            get
            {
                return this.m_ShowTitle;
            }
            set
            {
                this.m_ShowTitle = value;
            }
        }

        public bool ExitThread
        {
            get
            {
                return this.m_ExitThread;
            }
            set
            {
                this.m_ExitThread = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void ProgressForm_Closing(object sender, CancelEventArgs e)
        {
            // Tag holds the boxed bool set by ShowProgress or CloseProgress; true cancels the
            // close.
            e.Cancel = (bool) (sender as ProgressForm).Tag;
        }

        private void InitializeComponent()
        {
            this.progbar = new ProgressBarControl();
            this.txtTip = new TextBox();
            this.LabTitle = new Label();
            this.progbar.Properties.BeginInit();
            base.SuspendLayout();
            this.progbar.Location = new Point(0x1c, 0x2a);
            this.progbar.Name = "progbar";
            this.progbar.Properties.Appearance.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.progbar.Properties.Appearance.Options.UseFont = true;
            this.progbar.Properties.BorderStyle = BorderStyles.Office2003;
            this.progbar.Properties.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.progbar.Properties.ProgressViewStyle = ProgressViewStyle.Broken;
            this.progbar.Properties.ShowTitle = true;
            this.progbar.Properties.Step = 1;
            this.progbar.Size = new Size(0x1c1, 0x19);
            this.progbar.TabIndex = 0;
            this.progbar.TabStop = false;
            this.txtTip.BackColor = Color.Lavender;
            this.txtTip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTip.ForeColor = Color.Blue;
            this.txtTip.Location = new Point(0x1c, 0x65);
            this.txtTip.Multiline = true;
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new Size(0x1c6, 0x37);
            this.txtTip.TabIndex = 3;
            this.txtTip.Text = "提示：您的建筑业项目中包含分转包项目，系统正在生成包含分转包项目的代扣代收数据，如果您的分转包人上月发生了应税数据，请填写在代扣代收表中填写对应的申报信息，如果没有分转包人没有应税数据，系统默认为0";
            this.LabTitle.AutoSize = true;
            this.LabTitle.Location = new Point(30, 0x12);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new Size(0x29, 12);
            this.LabTitle.TabIndex = 4;
            this.LabTitle.Text = "label1";
            base.AutoScaleBaseSize = new Size(6, 14);
            this.BackColor = Color.Lavender;
            base.ClientSize = new Size(0x1fc, 0x59);
            base.Controls.Add(this.LabTitle);
            base.Controls.Add(this.txtTip);
            base.Controls.Add(this.progbar);
            base.Name = "ProgressForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Closing += new CancelEventHandler(this.ProgressForm_Closing);
            this.progbar.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs on the form's thread via Invoke from TimedProgressProc.
        /// </summary>
        public void UpdateProgressHandle()
        {
            this.progbar.Position = this.ProgressValue;
            if (this.m_ShowTitle)
            {
                this.LabTitle.Text = this.Title;
            }
        }

        /// <summary>
        /// Marshals UpdateProgressHandle onto the form's thread repeatedly with no pause; an
        /// interrupt or any other exception ends the loop and the thread quietly.
        /// </summary>
        private void TimedProgressProc()
        {
            try
            {
                while (true)
                {
                    base.Invoke(new UPHandle(this.UpdateProgressHandle), null);
                }
            }
            catch (ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }

        public delegate void UPHandle();

        /// <summary>
        /// Builds threads whose entry point receives one object argument.
        /// </summary>
        public class ParamsThread
        {
            public static Thread CreateThread(Start s, object arg1)
            {
                Argument argument = new Argument {
                    arg = arg1,
                    start = s
                };
                // The thread is returned unstarted; once the caller starts it, it runs s(arg1).
                return new Thread(new ThreadStart(argument.parse));
            }

            private class Argument
            {
                public object arg;
                public ParamsThread.Start start;

                public void parse()
                {
                    this.start(this.arg);
                }
            }

            public delegate void Start(object obj);
        }
    }
}
