// Own type of DashboardCommon, missing from the fragment: a measure value with its text.
namespace DevExpress.DashboardCommon.ViewerData {
	public class MeasureValue {
		public MeasureValue(object value, string displayText) { Value = value; DisplayText = displayText; }
		public object Value { get; }
		public string DisplayText { get; }
	}
}
