// Own type of DashboardCommon, missing from the fragment: maps summary types to data processor aggregates (the lookup shift of difference targets is in ItemWindowDefinitionSet.cs).
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
namespace DevExpress.DashboardCommon.Native {
	public static class SummaryTypeExtensions {
		public static AggregationType ToAggregationType(this SummaryType summaryType) {
			switch(summaryType) {
				case SummaryType.Count: return AggregationType.Count;
				case SummaryType.Sum: return AggregationType.Sum;
				case SummaryType.Min: return AggregationType.Min;
				case SummaryType.Max: return AggregationType.Max;
				case SummaryType.Average: return AggregationType.Avg;
				case SummaryType.StdDev: return AggregationType.StdDev;
				case SummaryType.StdDevp: return AggregationType.StdDevp;
				case SummaryType.Var: return AggregationType.Var;
				case SummaryType.Varp: return AggregationType.Varp;
				case SummaryType.CountDistinct: return AggregationType.CountDistinct;
				case SummaryType.Median: return AggregationType.Median;
				case SummaryType.Mode: return AggregationType.Mode;
				default: return AggregationType.None;
			}
		}
	}
}
