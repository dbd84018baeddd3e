// Own type of DashboardCommon, missing from the fragment: window modes of the pie item, numbered as WindowDefinitionMode.
namespace DevExpress.DashboardCommon {
	public enum PieWindowDefinitionMode { Arguments = 1, Series = 2, ArgumentsAndSeries = 3, SeriesAndArguments = 4 }
}
