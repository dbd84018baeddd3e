// Own type of DashboardCommon, missing from the fragment: text keys of measure definitions (summary and data member).
namespace DevExpress.DashboardCommon.Native {
	public static class DataItemDefinitionDisplayTextProvider {
		public static string GetMeasureDefinitionString(MeasureDefinition definition) {
			return definition == null ? string.Empty : definition.ToString();
		}
	}
}
