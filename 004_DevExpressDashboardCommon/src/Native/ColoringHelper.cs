// Own type of DashboardCommon, missing from the fragment: helpers for colour tables.
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class ColoringHelper {
		public static DimensionDefinition[] AddMeasureNames(DimensionDefinition[] definitions) {
			return (definitions ?? new DimensionDefinition[0]).Concat(new[] { DimensionDefinition.MeasureNamesDefinition }).ToArray();
		}
	}
}
