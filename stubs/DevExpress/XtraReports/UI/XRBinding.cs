// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRBinding), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Binds a control's property ("Text") to a field (DataMember, "Table.Field" or "Field") of a DataTable, DataView or DataSet.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; private set; }

        public object DataSource { get; private set; }

        public string DataMember { get; private set; }
    }
}
