// Own type of DashboardCommon, missing from the fragment: base of the chart-like items (chart, scatter chart, pie), which keep their own colour scheme.
namespace DevExpress.DashboardCommon {
	public abstract class ChartDashboardItemBase : DataDashboardItem {
		public ColorScheme ColorScheme { get { return ColorSchemeContainer.Scheme; } }
	}
}
