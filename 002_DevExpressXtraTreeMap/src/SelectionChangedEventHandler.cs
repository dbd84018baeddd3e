/*
 * Delegate signature for selection-changed handlers.
 */
namespace DevExpress.XtraTreeMap {
	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
