// Own type of DashboardCommon, missing from the fragment: which totals a dimension column offers, and the summary type of a total.
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native {
	public static class GridColumnTotalExtensions {
		public static IEnumerable<GridColumnTotalType> GetTotalTypes(this Dimension dimension) {
			yield return GridColumnTotalType.Count;
			yield return GridColumnTotalType.Min;
			yield return GridColumnTotalType.Max;
		}
		public static SummaryItemTypeEx ToSummaryItemTypeEx(this GridColumnTotalType totalType) {
			switch(totalType) {
				case GridColumnTotalType.Min: return SummaryItemTypeEx.Min;
				case GridColumnTotalType.Max: return SummaryItemTypeEx.Max;
				case GridColumnTotalType.Avg: return SummaryItemTypeEx.Avg;
				case GridColumnTotalType.Sum: return SummaryItemTypeEx.Sum;
				default: return SummaryItemTypeEx.Count;
			}
		}
	}
}
