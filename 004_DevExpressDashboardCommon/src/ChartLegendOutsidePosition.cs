/*
 * Ten legend positions outside a chart; the top and bottom centers exist only in horizontal
 * orientation.
 */
namespace DevExpress.DashboardCommon {
	public enum ChartLegendOutsidePosition {
		TopLeftVertical,
		TopLeftHorizontal,
		TopCenterHorizontal,
		TopRightVertical,
		TopRightHorizontal,
		BottomLeftVertical,
		BottomLeftHorizontal,
		BottomCenterHorizontal,
		BottomRightVertical,
		BottomRightHorizontal
	}
}
