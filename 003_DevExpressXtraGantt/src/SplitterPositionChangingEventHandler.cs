/*
 * Handler signature for the splitter position changing event.
 */
namespace DevExpress.XtraGantt {
	public delegate void SplitterPositionChangingEventHandler(object sender, SplitterPositionChangingEventArgs e);
}
