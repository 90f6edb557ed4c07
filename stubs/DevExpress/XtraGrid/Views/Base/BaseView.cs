// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base.BaseView), written from the callers in src/.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view shown by a GridControl (the grid's MainView); the grid passes it its data source.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl m_GridControl;

        public string Name { get; set; } = "";

        /// <summary>The grid showing this view.</summary>
        public GridControl GridControl
        {
            get { return m_GridControl; }
            set
            {
                if (m_GridControl == value)
                {
                    return;
                }
                m_GridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                OnGridControlChanged();
            }
        }

        public abstract void BeginInit();

        public abstract void EndInit();

        /// <summary>Binds the rows of a DataTable, DataView or (first table of a) DataSet; null unbinds.</summary>
        internal abstract void SetDataSource(object dataSource);

        /// <summary>Called when the view is put into (or taken out of) a grid.</summary>
        internal abstract void OnGridControlChanged();
    }
}
