// Own type of DashboardCommon, missing from the fragment: a dimension value with its display text.
namespace DevExpress.DashboardCommon {
	public class DimensionValue {
		public DimensionValue(object value, string displayText) {
			Value = value;
			DisplayText = displayText;
		}
		public object Value { get; }
		public string DisplayText { get; }
	}
}
