/*
 * Whether sunburst segments run clockwise or counterclockwise.
 */
namespace DevExpress.XtraTreeMap {
	public enum SunburstSweepDirection {
		Clockwise,
		Counterclockwise
	}
}
