// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid row indicator drawing), written from the callers in src/.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What is drawn in a row indicator cell.</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
    }

    /// <summary>Arguments of CustomDrawRowIndicator: the row (negative for the header cell) and the text to show.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs();
        }

        public int RowHandle { get; private set; }

        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
