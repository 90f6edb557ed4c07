// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridView), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table view of the grid's rows. The rows are those of the bound DataView (a DataTable binds its
    /// DefaultView); a row handle is the row's index there, with no sorting or grouping. Focus, selection
    /// and editing are kept here, so a grid never shown still answers; GridHost only shows them.
    /// Cells edit through their column's repository item; a changed value is checked by ValidatingEditor,
    /// written to the DataRow and announced by CellValueChanged.
    /// </summary>
    public class GridView : BaseView
    {
        /// <summary>Handle of "no row".</summary>
        internal const int InvalidRowHandle = int.MinValue;

        private readonly GridColumnCollection m_Columns;
        private readonly List<int> m_Selected = new List<int>();
        private readonly RepositoryItemTextEdit m_DefaultEdit = new RepositoryItemTextEdit();
        private DataView m_Rows;
        private int m_FocusedRow = InvalidRowHandle;
        private GridColumn m_FocusedColumn;
        private int m_UpdateCount;
        private bool m_ColumnsDirty;
        private BaseEdit m_Editor;
        private int m_EditorRow;
        private GridColumn m_EditorColumn;
        private object m_EditorValue;
        private DateTime m_EditorShown;
        private ToolTip m_ErrorTip;
        private int m_IndicatorWidth = -1;

        public GridView()
        {
            m_Columns = new GridColumnCollection(this);
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyUp;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public Rectangle CustomizationFormBounds { get; set; }
        public TabHeaderLocation DetailTabHeaderLocation { get; set; }

        /// <summary>Width of the row indicator (row header) column.</summary>
        public int IndicatorWidth
        {
            get { return m_IndicatorWidth; }
            set { m_IndicatorWidth = value; OnColumnsChanged(); }
        }

        public GridColumnCollection Columns
        {
            get { return m_Columns; }
        }

        /// <summary>Number of rows in the bound view.</summary>
        public int RowCount
        {
            get { return m_Rows == null ? 0 : m_Rows.Count; }
        }

        /// <summary>ColumnDown while the user presses a column header (PressedColumn), else Normal.</summary>
        public GridState State { get; internal set; }

        public GridColumn PressedColumn { get; internal set; }

        /// <summary>The focused column (null before any row is bound); setting it posts the open editor.</summary>
        public GridColumn FocusedColumn
        {
            get { return m_FocusedColumn; }
            set
            {
                SetFocusedColumn(value);
                CallHost(host => host.ShowFocus());
            }
        }

        /// <summary>The shown columns in display order.</summary>
        public ReadOnlyCollection<GridColumn> VisibleColumns
        {
            get { return Array.AsReadOnly(ShownColumns()); }
        }

        /// <summary>Handle of the focused row (negative when none); setting it posts the open editor and raises FocusedRowChanged.</summary>
        public int FocusedRowHandle
        {
            get { return m_FocusedRow; }
            set { SetFocusedRow(value, false); }
        }

        /// <summary>The DataRow of a row handle, or null.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            // Here the handle is used directly as the index into the DataView, so rows come in the
            // DataView's own order. In DevExpress, the view's sorting, filtering and grouping sit
            // between a handle and its data row, and group rows have negative handles, for which
            // GetDataRow gives null.
            return rowHandle >= 0 && rowHandle < RowCount ? m_Rows[rowHandle].Row : null;
        }

        /// <summary>A field's value in a row (any field of the bound table), or null.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow dr = GetDataRow(rowHandle);
            return dr != null && dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
        }

        /// <summary>Writes a field of a row (converted to the field's type) and raises CellValueChanged when a column shows it.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow dr = GetDataRow(rowHandle);
            if (dr == null || !dr.Table.Columns.Contains(fieldName))
            {
                return;
            }
            object stored;
            if (!TryConvert(value, dr.Table.Columns[fieldName].DataType, out stored))
            {
                stored = value;
            }
            dr[fieldName] = stored;
            GridColumn column = m_Columns.ColumnByFieldName(fieldName);
            if (m_Editor != null && m_EditorRow == rowHandle && m_EditorColumn == column)
            {
                SetEditorValue(m_Editor, stored);
            }
            if (column != null && CellValueChanged != null)
            {
                CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, stored));
            }
        }

        /// <summary>Handles of the selected rows, ascending (the focused row when MultiSelect is off).</summary>
        public int[] GetSelectedRows()
        {
            List<int> rows = new List<int>();
            if (!OptionsSelection.MultiSelect)
            {
                if (m_FocusedRow >= 0)
                {
                    rows.Add(m_FocusedRow);
                }
                return rows.ToArray();
            }
            foreach (int h in m_Selected)
            {
                if (h < RowCount)
                {
                    rows.Add(h);
                }
            }
            rows.Sort();
            return rows.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < RowCount && !m_Selected.Contains(rowHandle))
            {
                m_Selected.Add(rowHandle);
                Repaint();
            }
        }

        public void UnselectRow(int rowHandle)
        {
            if (m_Selected.Remove(rowHandle))
            {
                Repaint();
            }
        }

        public void ClearSelection()
        {
            m_Selected.Clear();
            Repaint();
        }

        public void MoveNext()
        {
            if (m_FocusedRow >= 0 && m_FocusedRow < RowCount - 1)
            {
                FocusedRowHandle = m_FocusedRow + 1;
            }
        }

        public void MovePrev()
        {
            if (m_FocusedRow > 0)
            {
                FocusedRowHandle = m_FocusedRow - 1;
            }
        }

        public void MoveLast()
        {
            FocusedRowHandle = RowCount - 1;
        }

        /// <summary>Stops repainting until EndUpdate (focus and events still work).</summary>
        public void BeginUpdate()
        {
            m_UpdateCount++;
        }

        public void EndUpdate()
        {
            if (m_UpdateCount > 0 && --m_UpdateCount == 0)
            {
                if (m_ColumnsDirty)
                {
                    m_ColumnsDirty = false;
                    CallHost(h => h.Rebuild());
                }
                RefreshData();
            }
        }

        /// <summary>Shows the current rows and values again.</summary>
        public void RefreshData()
        {
            CallHost(h => h.RowsChanged());
        }

        public override void BeginInit()
        {
            BeginUpdate();
        }

        public override void EndInit()
        {
            EndUpdate();
        }

        /// <summary>Checks and writes the open editor's value if it changed; false when it is not valid.</summary>
        public bool PostEditor()
        {
            if (m_Editor == null || SameValue(m_Editor.EditValue, m_EditorValue))
            {
                return true;
            }
            return PostValue(m_EditorRow, m_EditorColumn, m_Editor.EditValue);
        }

        /// <summary>Posts the open editor's value and closes it (it stays open when the value is not valid).</summary>
        public void CloseEditor()
        {
            TryCloseEditor();
        }

        /// <summary>The bound rows, or null.</summary>
        internal DataView DataRows
        {
            get { return m_Rows; }
        }

        internal override void SetDataSource(object dataSource)
        {
            HideEditor();
            DataView rows = dataSource as DataView;
            if (rows == null && dataSource is DataTable)
            {
                rows = ((DataTable)dataSource).DefaultView;
            }
            if (rows == null && dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0)
            {
                rows = ((DataSet)dataSource).Tables[0].DefaultView;
            }
            if (m_Rows != rows)
            {
                if (m_Rows != null)
                {
                    m_Rows.ListChanged -= Rows_ListChanged;
                }
                m_Rows = rows;
                if (rows != null)
                {
                    rows.ListChanged += Rows_ListChanged;
                }
            }
            if (rows != null && m_Columns.Count == 0)
            {
                PopulateColumns(rows.Table);
            }
            m_Selected.Clear();
            int prev = m_FocusedRow;
            m_FocusedRow = InvalidRowHandle;
            CallHost(h => h.Rebuild());
            if (RowCount > 0)
            {
                SetFocusedRow(0, false);
            }
            else if (prev != InvalidRowHandle && FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, InvalidRowHandle));
            }
        }

        internal override void OnGridControlChanged()
        {
            CallHost(h => h.Rebuild());
        }

        /// <summary>Called when columns are added or removed or a column setting changes.</summary>
        internal void OnColumnsChanged()
        {
            if (m_UpdateCount > 0)
            {
                m_ColumnsDirty = true;
            }
            else
            {
                CallHost(h => h.Rebuild());
            }
            if (ColumnChanged != null)
            {
                ColumnChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>VisibleIndex for a column shown after the shown ones.</summary>
        internal int NextVisibleIndex()
        {
            int next = 0;
            foreach (GridColumn c in m_Columns)
            {
                next = Math.Max(next, c.VisibleIndex + 1);
            }
            return next;
        }

        /// <summary>The shown columns in display order: fixed ones first, then by VisibleIndex.</summary>
        internal GridColumn[] ShownColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn c in m_Columns)
            {
                if (c.Visible)
                {
                    shown.Add(c);
                }
            }
            shown.Sort((a, b) =>
            {
                int fa = a.Fixed == FixedStyle.Left ? 0 : 1;
                int fb = b.Fixed == FixedStyle.Left ? 0 : 1;
                if (fa != fb)
                {
                    return fa - fb;
                }
                return a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex - b.VisibleIndex : a.ColumnHandle - b.ColumnHandle;
            });
            return shown.ToArray();
        }

        /// <summary>True when a row is drawn selected.</summary>
        internal bool IsRowSelected(int rowHandle)
        {
            return OptionsSelection.MultiSelect ? m_Selected.Contains(rowHandle) : rowHandle == m_FocusedRow;
        }

        /// <summary>True when the column's cells are check boxes.</summary>
        internal static bool IsCheck(GridColumn column)
        {
            return column != null && column.ColumnEdit is RepositoryItemCheckEdit;
        }

        /// <summary>True when a check value counts as checked (true, a non-zero number, "true").</summary>
        internal static bool IsTrue(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            decimal? d = TextEdit.ToDecimal(value);
            if (d.HasValue)
            {
                return d.Value != 0m;
            }
            return value != null && string.Equals(value.ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            if (CustomDrawCell != null)
            {
                CustomDrawCell(this, e);
            }
        }

        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e)
        {
            if (CustomDrawRowIndicator != null)
            {
                CustomDrawRowIndicator(this, e);
            }
        }

        internal void RaiseClick(EventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
            State = GridState.Normal;
            PressedColumn = null;
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null)
            {
                DoubleClick(this, e);
            }
        }

        internal void RaiseKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null)
            {
                KeyUp(this, e);
            }
        }

        /// <summary>The user moved the grid's current cell.</summary>
        internal void OnHostFocus(int rowHandle, GridColumn column)
        {
            SetFocusedColumn(column);
            SetFocusedRow(rowHandle, true);
        }

        /// <summary>The user changed the selected rows.</summary>
        internal void OnHostSelection(List<int> rows)
        {
            m_Selected.Clear();
            m_Selected.AddRange(rows);
        }

        /// <summary>A cell was clicked: a check box toggles; a cell focused before the click opens its editor.</summary>
        internal void OnHostCellClick(GridColumn column, bool wasFocused)
        {
            if (IsCheck(column))
            {
                if (CanEdit(column))
                {
                    ToggleCheck();
                }
            }
            else if (wasFocused)
            {
                ShowEditor();
            }
        }

        /// <summary>A character typed on the grid opens the focused cell's editor with it.</summary>
        internal void OnHostChar(char ch)
        {
            if (char.IsControl(ch) || m_Editor != null || IsCheck(m_FocusedColumn))
            {
                return;
            }
            ShowEditor();
            TextBox box = m_Editor == null ? null : FindTextBox(m_Editor);
            RepositoryItemTextEdit text = m_Editor == null ? null : m_Editor.Properties as RepositoryItemTextEdit;
            bool numeric = text != null && text.Mask.MaskType == MaskType.Numeric && !(text is RepositoryItemComboBox);
            if (box != null && !box.ReadOnly && (!numeric || char.IsDigit(ch) || ch == '-' || ch == '.'
                || CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(ch) >= 0))
            {
                box.Text = ch.ToString();
                box.SelectionStart = box.Text.Length;
            }
        }

        /// <summary>Keys of the grid and its editor: raises ProcessGridKey, then Tab/Enter/F2/Escape/Up/Down/Space; true when used.</summary>
        internal bool ProcessKey(Keys keyData)
        {
            KeyEventArgs e = new KeyEventArgs(keyData);
            if (GridControl != null)
            {
                GridControl.RaiseProcessGridKey(e);
            }
            if (e.Handled)
            {
                return true;
            }
            Keys key = keyData & Keys.KeyCode;
            switch (key)
            {
                case Keys.Tab:
                    // Past the last cell Tab leaves the grid.
                    return !TryCloseEditor() || MoveColumn((keyData & Keys.Shift) != 0 ? -1 : 1);
                case Keys.Enter:
                    if (m_Editor == null)
                    {
                        ShowEditor();
                        return m_Editor != null;
                    }
                    if (TryCloseEditor() && OptionsNavigation.EnterMoveNextColumn)
                    {
                        MoveColumn(1);
                    }
                    return true;
                case Keys.F2:
                    ShowEditor();
                    return m_Editor != null;
                case Keys.Escape:
                    if (m_Editor == null)
                    {
                        return false;
                    }
                    HideEditor();
                    return true;
                case Keys.Up:
                case Keys.Down:
                    if (m_Editor == null || m_Editor is ComboBoxEdit)
                    {
                        return false;
                    }
                    if (TryCloseEditor())
                    {
                        int next = m_FocusedRow + (key == Keys.Up ? -1 : 1);
                        if (next >= 0 && next < RowCount)
                        {
                            FocusedRowHandle = next;
                        }
                    }
                    return true;
                case Keys.Space:
                    if (m_Editor != null || !IsCheck(m_FocusedColumn) || !CanEdit(m_FocusedColumn))
                    {
                        return false;
                    }
                    ToggleCheck();
                    return true;
            }
            return false;
        }

        /// <summary>Opens the focused cell's editor when the view, the column and ShowingEditor allow it.</summary>
        internal void ShowEditor()
        {
            GridColumn column = m_FocusedColumn;
            GridHost host = GridControl == null ? null : GridControl.Host;
            if (m_Editor != null || host == null || m_FocusedRow < 0 || !CanEdit(column) || IsCheck(column))
            {
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null)
            {
                ShowingEditor(this, ce);
            }
            Rectangle bounds = host.GetEditorBounds(m_FocusedRow, column);
            if (ce.Cancel || bounds.IsEmpty)
            {
                return;
            }
            BaseEdit editor = (column.ColumnEdit ?? m_DefaultEdit).CreateEditor();
            SetEditorValue(editor, GetRowCellValue(m_FocusedRow, column.FieldName));
            m_Editor = editor;
            m_EditorRow = m_FocusedRow;
            m_EditorColumn = column;
            m_EditorShown = DateTime.Now;
            editor.Bounds = bounds;
            editor.Font = host.Font;
            editor.KeyDown += Editor_KeyDown;
            editor.MouseDown += Editor_MouseDown;
            host.Controls.Add(editor);
            editor.Focus();
            TextBox box = FindTextBox(editor);
            if (box != null)
            {
                box.SelectAll();
            }
        }

        /// <summary>Closes the editor without posting its value.</summary>
        internal void HideEditor()
        {
            BaseEdit editor = m_Editor;
            if (editor == null)
            {
                return;
            }
            m_Editor = null;
            bool hadFocus = editor.ContainsFocus;
            if (m_ErrorTip != null)
            {
                m_ErrorTip.Hide(editor);
            }
            if (editor.Parent != null)
            {
                editor.Parent.Controls.Remove(editor);
            }
            editor.Dispose();
            if (hadFocus && GridControl != null)
            {
                GridControl.Host.Focus();
            }
            Repaint();
        }

        /// <summary>Posts and closes the open editor; false (editor kept) when its value is not valid.</summary>
        internal bool TryCloseEditor()
        {
            if (!PostEditor())
            {
                return false;
            }
            HideEditor();
            return true;
        }

        /// <summary>Builds the printed rows of the view: captions on every page, the cells' texts, the footer.</summary>
        internal void BuildPrint(PrintingSystem ps)
        {
            GridColumn[] columns = ShownColumns();
            float total = 0;
            foreach (GridColumn c in columns)
            {
                total += Math.Max(c.Width, 20);
            }
            ps.Begin(total > PrintingSystem.PortraitContentWidth);
            if (columns.Length == 0)
            {
                return;
            }
            float scale = OptionsPrint.AutoWidth || total > ps.ContentWidth ? ps.ContentWidth / total : 1f;
            Font font = GridControl != null ? GridControl.Font : Control.DefaultFont;
            Font bold = new Font(font, FontStyle.Bold);
            List<TextBrick> header = PrintRow(columns, scale, c => c.Caption, bold, c => StringAlignment.Center);
            ps.AddBand(header, 30);
            ps.SetPageHeader(header, 30);
            for (int r = 0; r < RowCount; r++)
            {
                int row = r;
                ps.AddBand(PrintRow(columns, scale, c =>
                {
                    object v = GetRowCellValue(row, c.FieldName);
                    return IsCheck(c) ? (IsTrue(v) ? "\u221A" : "") : c.GetDisplayText(v);
                }, font, c => AlignOf(c, GetRowCellValue(row, c.FieldName))), 24);
            }
            if (OptionsView.ShowFooter)
            {
                ps.AddBand(PrintRow(columns, scale, c => c.SummaryItem.GetText(m_Rows, c.FieldName), font, c => StringAlignment.Far), 24);
            }
        }

        /// <summary>Horizontal alignment of a cell: numbers to the right, check marks centred.</summary>
        internal static StringAlignment AlignOf(GridColumn column, object value)
        {
            if (IsCheck(column))
            {
                return StringAlignment.Center;
            }
            bool number = column.DisplayFormat.FormatType == Utils.FormatType.Numeric
                || value is decimal || value is double || value is float || value is int || value is long;
            return number ? StringAlignment.Far : StringAlignment.Near;
        }

        private static List<TextBrick> PrintRow(GridColumn[] columns, float scale, Func<GridColumn, string> text, Font font, Func<GridColumn, StringAlignment> align)
        {
            List<TextBrick> bricks = new List<TextBrick>();
            float x = 0;
            foreach (GridColumn c in columns)
            {
                float w = Math.Max(c.Width, 20) * scale;
                bricks.Add(new TextBrick(text(c), new RectangleF(x, 0, w, 0), font, align(c), BorderSide.All));
                x += w;
            }
            return bricks;
        }

        private bool CanEdit(GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && column.OptionsColumn.AllowEdit
                && column.OptionsColumn.AllowFocus;
        }

        private void ToggleCheck()
        {
            if (m_FocusedRow >= 0)
            {
                PostValue(m_FocusedRow, m_FocusedColumn, !IsTrue(GetRowCellValue(m_FocusedRow, m_FocusedColumn.FieldName)));
            }
        }

        /// <summary>Raises ValidatingEditor, writes the value to the row and raises CellValueChanged; false when rejected.</summary>
        private bool PostValue(int rowHandle, GridColumn column, object value)
        {
            if (column.OptionsColumn.ReadOnly)
            {
                // A read-only column opens its editor (its buttons work), but takes no value.
                return true;
            }
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(value ?? DBNull.Value);
            if (ValidatingEditor != null)
            {
                ValidatingEditor(this, e);
            }
            if (!e.Valid)
            {
                ShowError(e.ErrorText);
                return false;
            }
            DataRow dr = GetDataRow(rowHandle);
            if (dr == null || !dr.Table.Columns.Contains(column.FieldName))
            {
                return true;
            }
            object stored;
            if (!TryConvert(e.Value, dr.Table.Columns[column.FieldName].DataType, out stored))
            {
                ShowError("Invalid value");
                return false;
            }
            dr[column.FieldName] = stored;
            if (m_Editor != null)
            {
                m_EditorValue = m_Editor.EditValue;
            }
            if (CellValueChanged != null)
            {
                CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, stored));
            }
            return true;
        }

        private void ShowError(string text)
        {
            if (m_Editor == null || !m_Editor.IsHandleCreated)
            {
                return;
            }
            if (m_ErrorTip == null)
            {
                m_ErrorTip = new ToolTip();
            }
            m_ErrorTip.Show(string.IsNullOrEmpty(text) ? "Invalid value" : text, m_Editor, 0, m_Editor.Height, 3000);
        }

        /// <summary>Gives an editor its starting value through a scratch item, so the column's handlers see no change.</summary>
        private void SetEditorValue(BaseEdit editor, object value)
        {
            RepositoryItem item = editor.Properties;
            RepositoryItem scratch = (RepositoryItem)Activator.CreateInstance(item.GetType());
            editor.SetProperties(scratch);
            editor.EditValue = value is DBNull ? null : value;
            editor.SetProperties(item);
            scratch.Dispose();
            if (editor == m_Editor || m_Editor == null)
            {
                m_EditorValue = editor.EditValue;
            }
        }

        private void SetFocusedRow(int rowHandle, bool fromUser)
        {
            int count = RowCount;
            int h = rowHandle < 0 || count == 0 ? InvalidRowHandle : Math.Min(rowHandle, count - 1);
            if (h == m_FocusedRow)
            {
                return;
            }
            if (!TryCloseEditor())
            {
                return;
            }
            ChangeFocusedRow(h, fromUser);
        }

        private void ChangeFocusedRow(int h, bool fromUser)
        {
            int prev = m_FocusedRow;
            m_FocusedRow = h;
            if (!fromUser)
            {
                m_Selected.Clear();
                if (h >= 0)
                {
                    m_Selected.Add(h);
                }
            }
            if (m_FocusedColumn == null && h >= 0)
            {
                SetFocusedColumn(FirstFocusableColumn());
            }
            if (fromUser)
            {
                Repaint();
            }
            else
            {
                CallHost(host => host.ShowFocus());
            }
            if (FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
            }
        }

        private void SetFocusedColumn(GridColumn column)
        {
            if (column == m_FocusedColumn || !TryCloseEditor())
            {
                return;
            }
            GridColumn prev = m_FocusedColumn;
            m_FocusedColumn = column;
            if (FocusedColumnChanged != null)
            {
                FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(prev, column));
            }
        }

        private GridColumn FirstFocusableColumn()
        {
            GridColumn[] shown = ShownColumns();
            foreach (GridColumn c in shown)
            {
                if (c.OptionsColumn.AllowFocus)
                {
                    return c;
                }
            }
            return shown.Length > 0 ? shown[0] : null;
        }

        /// <summary>Moves to the next (or previous) focusable column, into the next row after the last one; false when there is none.</summary>
        private bool MoveColumn(int step)
        {
            GridColumn[] shown = ShownColumns();
            int col = Array.IndexOf(shown, m_FocusedColumn);
            int row = m_FocusedRow;
            if (shown.Length == 0 || row < 0)
            {
                return false;
            }
            for (int i = 0; i < shown.Length * 2; i++)
            {
                col += step;
                if (col >= shown.Length)
                {
                    col = 0;
                    row++;
                }
                else if (col < 0)
                {
                    col = shown.Length - 1;
                    row--;
                }
                if (row < 0 || row >= RowCount)
                {
                    return false;
                }
                if (shown[col].OptionsColumn.AllowFocus)
                {
                    break;
                }
            }
            SetFocusedColumn(shown[col]);
            if (row != m_FocusedRow)
            {
                SetFocusedRow(row, false);
            }
            else
            {
                CallHost(host => host.ShowFocus());
            }
            return true;
        }

        private void PopulateColumns(DataTable table)
        {
            BeginUpdate();
            foreach (DataColumn dc in table.Columns)
            {
                GridColumn c = new GridColumn();
                c.FieldName = dc.ColumnName;
                c.Caption = dc.ColumnName;
                c.VisibleIndex = m_Columns.Count;
                m_Columns.Add(c);
            }
            EndUpdate();
        }

        private void Rows_ListChanged(object sender, ListChangedEventArgs e)
        {
            int count = RowCount;
            if (e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                HideEditor();
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    m_Selected.Clear();
                }
                else
                {
                    m_Selected.Remove(e.NewIndex);
                    for (int i = 0; i < m_Selected.Count; i++)
                    {
                        if (m_Selected[i] > e.NewIndex)
                        {
                            m_Selected[i]--;
                        }
                    }
                }
            }
            RefreshDataIfUnlocked();
            if (m_FocusedRow == InvalidRowHandle)
            {
                if (count > 0)
                {
                    ChangeFocusedRow(0, false);
                }
            }
            else if (count == 0 || m_FocusedRow >= count
                || (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex <= m_FocusedRow))
            {
                // The focused row moved or went away: the row at its handle (or the last row) is focused now.
                ChangeFocusedRow(count == 0 ? InvalidRowHandle : Math.Min(m_FocusedRow, count - 1), false);
            }
        }

        private void RefreshDataIfUnlocked()
        {
            if (m_UpdateCount == 0)
            {
                RefreshData();
            }
        }

        private void Repaint()
        {
            CallHost(h => h.RepaintAll());
        }

        private void CallHost(Action<GridHost> action)
        {
            GridHost host = GridControl == null || GridControl.MainView != this ? null : GridControl.Host;
            if (host != null && host.IsHandleCreated && m_UpdateCount == 0)
            {
                action(host);
            }
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (GridControl != null)
            {
                GridControl.RaiseEditorKeyDown(e);
            }
        }

        private void Editor_MouseDown(object sender, MouseEventArgs e)
        {
            // The second click of a double click that opened the editor reaches the editor itself.
            if (m_Editor != null && (DateTime.Now - m_EditorShown).TotalMilliseconds <= SystemInformation.DoubleClickTime)
            {
                m_Editor.Properties.RaiseDoubleClick(m_Editor, EventArgs.Empty);
            }
        }

        private static TextBox FindTextBox(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is TextBox)
                {
                    return (TextBox)c;
                }
            }
            return null;
        }

        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Length == 0);
        }

        private static bool SameValue(object a, object b)
        {
            if (IsEmpty(a) || IsEmpty(b))
            {
                return IsEmpty(a) == IsEmpty(b);
            }
            decimal? da = TextEdit.ToDecimal(a);
            decimal? db = TextEdit.ToDecimal(b);
            if (da.HasValue && db.HasValue)
            {
                return da.Value == db.Value;
            }
            return Convert.ToString(a, CultureInfo.CurrentCulture) == Convert.ToString(b, CultureInfo.CurrentCulture);
        }

        /// <summary>Converts an edited value to a field's type ("" and null give DBNull; dates into text give yyyy-MM-dd).</summary>
        private static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (value == null || value is DBNull || (IsEmpty(value) && type != typeof(string)))
            {
                result = DBNull.Value;
                return true;
            }
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value))
            {
                return true;
            }
            try
            {
                if (type == typeof(string))
                {
                    if (value is DateTime)
                    {
                        DateTime d = (DateTime)value;
                        result = d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        result = Convert.ToString(value, CultureInfo.CurrentCulture);
                    }
                }
                else if (type == typeof(bool) && value is string)
                {
                    string s = ((string)value).Trim();
                    result = s == "1" || (s != "0" && bool.Parse(s));
                }
                else
                {
                    result = Convert.ChangeType(value is string ? ((string)value).Trim() : value, type, CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
