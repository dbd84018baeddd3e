// Own type of DashboardCommon, missing from the fragment: summary functions of a measure.
namespace DevExpress.DashboardCommon {
	public enum SummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, CountDistinct, Median, Mode }
}
