// Own type of DashboardCommon, missing from the fragment: the kinds of grid columns.
namespace DevExpress.DashboardCommon {
	public enum GridColumnType { Dimension, Measure, Delta, Sparkline, Hyperlink }
}
