/*
 * Delegate for the ColorizerChanged events of both colorizer interfaces.
 */
namespace DevExpress.XtraTreeMap {
	public delegate void ColorizerChangedEventHandler(object sender, ColorizerChangedEventArgs e);
}
