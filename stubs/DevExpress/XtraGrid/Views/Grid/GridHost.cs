// Stand-in for DevExpress (the drawing surface of DevExpress.XtraGrid.Views.Grid.GridView), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The DataGridView (virtual mode, read-only) that shows a GridControl's main GridView: one column per
    /// shown GridColumn, cells and row indicators painted through the view's CustomDraw events. The user's
    /// current cell, selection, clicks and keys are passed on to the view, which holds the state.
    /// </summary>
    internal class GridHost : DataGridView
    {
        private readonly GridControl m_Owner;
        private GridColumn[] m_Shown = new GridColumn[0];
        private bool m_Syncing;
        private bool m_DownOnFocusedCell;

        public GridHost(GridControl owner)
        {
            m_Owner = owner;
            VirtualMode = true;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            // Columns can never be dragged to a new order here, while DevExpress lets the user
            // move columns unless column moving is turned off.
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            BorderStyle = BorderStyle.None;
            BackgroundColor = Color.White;
            DoubleBuffered = true;
            CellPainting += Host_CellPainting;
            CurrentCellChanged += Host_CurrentCellChanged;
            SelectionChanged += Host_SelectionChanged;
            CellMouseUp += Host_CellMouseUp;
            ColumnWidthChanged += Host_ColumnWidthChanged;
            Scroll += delegate { View_HideEditor(); m_Owner.Invalidate(); };
        }

        private GridView View
        {
            get { return m_Owner.MainView as GridView; }
        }

        /// <summary>Recreates the columns and rows from the view.</summary>
        internal void Rebuild()
        {
            GridView v = View;
            m_Syncing = true;
            try
            {
                RowCount = 0;
                Columns.Clear();
                m_Shown = v == null ? new GridColumn[0] : v.ShownColumns();
                if (v != null)
                {
                    RowHeadersWidth = v.IndicatorWidth >= 4 ? v.IndicatorWidth : 30;
                    MultiSelect = v.OptionsSelection.MultiSelect;
                    AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    if (v.Appearance.Empty.Options.UseBackColor)
                    {
                        BackgroundColor = v.Appearance.Empty.BackColor;
                    }
                }
                foreach (GridColumn c in m_Shown)
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.HeaderText = c.Caption;
                    // A header click never sorts in this stub, while DevExpress sorts by the
                    // clicked column unless sorting is turned off.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.Width = Math.Max(c.Width, 5);
                    col.FillWeight = Math.Max(c.Width, 1);
                    col.Resizable = v.OptionsCustomization.AllowColumnResizing ? DataGridViewTriState.True : DataGridViewTriState.False;
                    Columns.Add(col);
                    col.Frozen = c.Fixed == FixedStyle.Left;
                }
                RowCount = Columns.Count > 0 && v != null ? v.RowCount : 0;
            }
            finally
            {
                m_Syncing = false;
            }
            ShowFocus();
            m_Owner.UpdateFooter();
        }

        /// <summary>Takes over the number of rows and repaints.</summary>
        internal void RowsChanged()
        {
            GridView v = View;
            int count = v == null || ColumnCount == 0 ? 0 : v.RowCount;
            if (RowCount != count)
            {
                m_Syncing = true;
                try
                {
                    RowCount = count;
                }
                finally
                {
                    m_Syncing = false;
                }
                ShowFocus();
            }
            RepaintAll();
        }

        internal void RepaintAll()
        {
            Invalidate();
            m_Owner.Invalidate();
        }

        /// <summary>Moves the current cell to the view's focused row and column.</summary>
        internal void ShowFocus()
        {
            GridView v = View;
            if (v == null || ColumnCount == 0)
            {
                return;
            }
            int row = v.FocusedRowHandle;
            int col = Array.IndexOf(m_Shown, v.FocusedColumn);
            if (col < 0)
            {
                col = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
            }
            m_Syncing = true;
            try
            {
                if (row < 0 || row >= RowCount)
                {
                    CurrentCell = null;
                }
                else if (CurrentCell == null || CurrentCell.RowIndex != row || CurrentCell.ColumnIndex != col)
                {
                    CurrentCell = this[col, row];
                }
            }
            catch (InvalidOperationException)
            {
                // Moving the current cell is refused while the grid itself is moving it.
            }
            finally
            {
                m_Syncing = false;
            }
            Invalidate();
        }

        /// <summary>Bounds of a cell for an editor, scrolled into view; empty when the cell is not shown.</summary>
        internal Rectangle GetEditorBounds(int row, GridColumn column)
        {
            int col = Array.IndexOf(m_Shown, column);
            if (col < 0 || row < 0 || row >= RowCount || !IsHandleCreated)
            {
                return Rectangle.Empty;
            }
            ShowFocus();
            return GetCellDisplayRectangle(col, row, false);
        }

        /// <summary>Left edge and width of each shown column, for the footer.</summary>
        internal IEnumerable<KeyValuePair<GridColumn, Rectangle>> ColumnBounds()
        {
            for (int i = 0; i < m_Shown.Length && i < ColumnCount; i++)
            {
                Rectangle r = GetColumnDisplayRectangle(i, false);
                if (r.Width > 0)
                {
                    yield return new KeyValuePair<GridColumn, Rectangle>(m_Shown[i], r);
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            GridView v = View;
            if (v != null && v.ProcessKey(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (View != null && !e.Handled)
            {
                View.OnHostChar(e.KeyChar);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (View != null)
            {
                View.RaiseKeyUp(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            GridView v = View;
            if (v != null)
            {
                // A value that is not valid keeps the editor open and the click away.
                if (!v.TryCloseEditor())
                {
                    return;
                }
                HitTestInfo hit = HitTest(e.X, e.Y);
                GridColumn column = hit.ColumnIndex >= 0 && hit.ColumnIndex < m_Shown.Length ? m_Shown[hit.ColumnIndex] : null;
                v.State = hit.Type == DataGridViewHitTestType.ColumnHeader ? GridState.ColumnDown : GridState.Normal;
                v.PressedColumn = v.State == GridState.ColumnDown ? column : null;
                m_DownOnFocusedCell = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex == v.FocusedRowHandle && column == v.FocusedColumn;
            }
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            m_Owner.RaiseClick(e);
            if (View != null)
            {
                View.RaiseClick(e);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // The editor opened by the second click of the double click is closed again.
            View_HideEditor();
            base.OnDoubleClick(e);
            m_Owner.RaiseDoubleClick(e);
            if (View != null)
            {
                View.RaiseDoubleClick(e);
            }
        }

        private void View_HideEditor()
        {
            if (View != null)
            {
                View.TryCloseEditor();
            }
        }

        private void Host_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (m_Syncing || View == null || cell == null || cell.ColumnIndex >= m_Shown.Length)
            {
                return;
            }
            View.OnHostFocus(cell.RowIndex, m_Shown[cell.ColumnIndex]);
        }

        private void Host_SelectionChanged(object sender, EventArgs e)
        {
            if (m_Syncing || View == null)
            {
                return;
            }
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in SelectedRows)
            {
                rows.Add(r.Index);
            }
            View.OnHostSelection(rows);
            Invalidate();
        }

        private void Host_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (View != null && e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0
                && e.ColumnIndex < m_Shown.Length && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
            {
                View.OnHostCellClick(m_Shown[e.ColumnIndex], m_DownOnFocusedCell);
            }
        }

        private void Host_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!m_Syncing && e.Column.Index < m_Shown.Length && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None)
            {
                m_Shown[e.Column.Index].SetShownWidth(e.Column.Width);
            }
            View_HideEditor();
            m_Owner.Invalidate();
        }

        private void Host_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridView v = View;
            if (v == null || e.RowIndex >= v.RowCount)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                // Row indicator, or (row -1) the indicator's header cell.
                RowIndicatorCustomDrawEventArgs ind = new RowIndicatorCustomDrawEventArgs(e.RowIndex < 0 ? GridView.InvalidRowHandle : e.RowIndex);
                v.RaiseCustomDrawRowIndicator(ind);
                e.PaintBackground(e.CellBounds, false);
                TextRenderer.DrawText(e.Graphics, ind.Info.DisplayText, Font, e.CellBounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex >= m_Shown.Length)
            {
                return;
            }
            GridColumn column = m_Shown[e.ColumnIndex];
            int row = e.RowIndex;
            object value = v.GetRowCellValue(row, column.FieldName);
            bool focusedCell = row == v.FocusedRowHandle && column == v.FocusedColumn;
            Color back;
            Color fore;
            CellColors(v, row, focusedCell, out back, out fore);
            using (SolidBrush b = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(b, e.CellBounds);
            }
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(row, column, e.Graphics, e.CellBounds, value, column.GetDisplayText(value));
            v.RaiseCustomDrawCell(args);
            if (!args.Handled)
            {
                Rectangle r = Rectangle.Inflate(e.CellBounds, -2, 0);
                if (GridView.IsCheck(column))
                {
                    Rectangle box = new Rectangle(r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (GridView.IsTrue(value) ? ButtonState.Checked : ButtonState.Normal));
                }
                else
                {
                    TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                        | (GridView.AlignOf(column, value) == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, args.DisplayText ?? "", Font, r, fore, flags);
                }
            }
            using (Pen p = new Pen(GridColor))
            {
                e.Graphics.DrawLine(p, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(p, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            }
            e.Handled = true;
        }

        /// <summary>Colours of a cell from the view's appearances: row, even row, selected/focused row, focused cell.</summary>
        private static void CellColors(GridView v, int row, bool focusedCell, out Color back, out Color fore)
        {
            GridViewAppearances a = v.Appearance;
            back = a.Row.Options.UseBackColor ? a.Row.BackColor : Color.White;
            fore = a.Row.Options.UseForeColor ? a.Row.ForeColor : Color.Black;
            if (v.OptionsView.EnableAppearanceEvenRow && row % 2 == 1 && a.EvenRow.Options.UseBackColor)
            {
                back = a.EvenRow.BackColor;
            }
            if (v.IsRowSelected(row))
            {
                bool focused = row == v.FocusedRowHandle && v.OptionsSelection.EnableAppearanceFocusedRow;
                Utils.AppearanceObject sel = focused ? a.FocusedRow : a.SelectedRow;
                back = sel.Options.UseBackColor ? sel.BackColor : SystemColors.Highlight;
                fore = sel.Options.UseForeColor ? sel.ForeColor : SystemColors.HighlightText;
            }
            if (focusedCell && v.OptionsSelection.EnableAppearanceFocusedCell)
            {
                back = a.FocusedCell.Options.UseBackColor ? a.FocusedCell.BackColor : Color.FromArgb(200, 220, 255);
                fore = Color.Black;
            }
        }
    }
}
