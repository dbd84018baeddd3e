/*
 * String constants that name the data slices of each kind of dashboard item: grids, pivots,
 * charts, range filters, pies, cards, gauges, filter elements, geo point maps, tree maps and
 * scatter charts. Each value is a compile-time constant, so it can serve as a switch case label or
 * an attribute argument.
 */
namespace DevExpress.DashboardCommon.DataProcessing.DataClipping {
	/// <summary>
	/// The class is static and has only const fields, so it holds no state and cannot be created.
	/// Const values are copied into the code that uses them, so a changed value reaches other
	/// assemblies only when they are rebuilt.
	/// </summary>
	public static class DashboardItemSliceNames {
		public const string GridRows = "GridRows";
		public const string GridAllSparklinePoints = "GridAllSparklinePoints";
		public const string GridSparklineArguments = "GridSparklineArguments";
		public const string PivotRows = "PivotRows";
		public const string PivotColumns = "PivotColumns";
		public const string PivotCells = "PivotCells";
		public const string ChartArguments = "ChartArguments";
		public const string ChartSeries = "ChartSeries";
		public const string ChartPoints = "ChartPoints";
		public const string RangeFilterArguments = "RangeFilterArguments";
		public const string RangeFilterSeries = "RangeFilterSeries";
		public const string RangeFilterPoints = "RangeFilterPoints";
		public const string PieArguments = "PieArguments";
		public const string PieSeries = "PieSeries";
		public const string PiePoints = "PiePoints";
		public const string CardSeries = "CardRows";
		public const string CardAllSparklinePoints = "CardAllSparklinePoints";
		public const string CardSparklineArguments = "CardSparklineArguments";
		public const string GaugeSeries = "GaugeSeries";
		public const string FilterElementItems = "FilterElementItems";
		public const string GeoPointMapPoints = "GeoPointMapPoints";
		public const string GeoPointMapAllPointTooltips = "GeoPointMapAllPointTooltips";
		public const string GeoPointMapAllPointPieArguments = "GeoPointMapAllPointPieArguments";
		public const string TreeMapItems = "TreeMapItems";
		public const string ScatterChartPoints = "ScatterChartPoints";
	}
}
