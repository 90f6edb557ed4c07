// Stand-in for DevExpress (DevExpress.XtraEditors.DateEdit), written from the callers in src/.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Date editor: a typed date or one picked from the calendar of its combo button. EditValue is a
    /// DateTime or null (empty / not a date); DateTime is DateTime.MinValue when empty. Dates are shown
    /// with Properties.DisplayFormat, else as yyyy-MM-dd.
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit()
        {
            Box.Leave += Box_Leave;
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date; DateTime.MinValue when empty. Setting MinValue empties the editor.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override object ConvertEditValue(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value == DateTime.MinValue ? null : value;
            }
            string s = value as string;
            DateTime d;
            if (s != null && DateTime.TryParse(s.Trim(), out d))
            {
                return d;
            }
            return null;
        }

        protected override object ParseText(string text)
        {
            return ConvertEditValue(text);
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is DateTime))
            {
                return "";
            }
            string fmt = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(fmt))
            {
                // Falls back to yyyy-MM-dd, whereas DevExpress shows the current culture's short
                // date pattern when no DisplayFormat is set.
                fmt = "yyyy-MM-dd";
            }
            return fmt.Contains("{") ? string.Format(fmt, value) : ((DateTime)value).ToString(fmt, CultureInfo.CurrentCulture);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly)
            {
                ShowCalendar();
            }
        }

        protected override void OnBoxClickWhenLocked()
        {
            ShowCalendar();
        }

        private void ShowCalendar()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            if (EditValue is DateTime)
            {
                calendar.SetDate(DateTime);
            }
            calendar.Size = calendar.PreferredSize;
            calendar.DateSelected += (s, e) =>
            {
                DateTime = e.Start.Date;
                CloseDropDown();
                Focus();
            };
            ShowDropDown(calendar);
        }

        private void Box_Leave(object sender, EventArgs e)
        {
            UpdateDisplay();
        }
    }
}
