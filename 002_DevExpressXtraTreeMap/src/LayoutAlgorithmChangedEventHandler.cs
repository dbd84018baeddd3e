/*
 * Delegate for the layout algorithm's change event.
 */
namespace DevExpress.XtraTreeMap {
	public delegate void LayoutAlgorithmChangedEventHandler(object sender, LayoutAlgorithmChangedEventArgs e);
}
