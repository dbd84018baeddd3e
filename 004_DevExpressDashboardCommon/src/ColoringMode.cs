/*
 * Coloring choices for items: Default, None or Hue.
 */
namespace DevExpress.DashboardCommon {
	public enum ColoringMode {
		Default,
		None,
		Hue
	}
}
