/*
 * Delegate for the DataAdapterChanged events of both data adapters.
 */
namespace DevExpress.XtraTreeMap {
	public delegate void DataAdapterChangedEventHandler(object sender, DataAdapterChangedEventArgs e);
}
