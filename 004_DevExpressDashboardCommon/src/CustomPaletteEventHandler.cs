/*
 * Signature for handlers receiving CustomPaletteEventArgs, through which a Palette can be set.
 */
namespace DevExpress.DashboardCommon {
	public delegate void CustomPaletteEventHandler(object sender, CustomPaletteEventArgs e);
}
