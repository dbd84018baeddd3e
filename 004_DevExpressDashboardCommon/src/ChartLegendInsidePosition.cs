/*
 * Twelve legend positions inside a chart: each top or bottom corner or center, in vertical or
 * horizontal orientation.
 */
namespace DevExpress.DashboardCommon {
	public enum ChartLegendInsidePosition {
		TopLeftVertical,
		TopLeftHorizontal,
		TopCenterHorizontal,
		TopCenterVertical,
		TopRightVertical,
		TopRightHorizontal,
		BottomLeftVertical,
		BottomLeftHorizontal,
		BottomCenterHorizontal,
		BottomCenterVertical,
		BottomRightVertical,
		BottomRightHorizontal
	}
}
