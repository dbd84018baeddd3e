/*
 * Sunburst label orientation: horizontal, radial or tangent.
 */
namespace DevExpress.XtraTreeMap {
	public enum SunburstLabelDisplayMode {
		Horizontal,
		Radial,
		Tangent
	}
}
