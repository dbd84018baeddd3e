/*
 * Flag-style values: ArgumentsAndSeries is 3, both bits; SeriesAndArguments is a separate 4.
 */
namespace DevExpress.DashboardCommon {
	public enum ChartWindowDefinitionMode {
		Arguments = 1,
		Series = 2,
		ArgumentsAndSeries = Arguments | Series,
		SeriesAndArguments = 4
	}
}
