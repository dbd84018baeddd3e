// Own type of DashboardCommon, missing from the fragment: the kind of values on a chart or range filter argument.
namespace DevExpress.DashboardCommon.ViewModel {
	public enum ChartArgumentType { String, DateTime, Integer, Float, Double, Decimal }
}
