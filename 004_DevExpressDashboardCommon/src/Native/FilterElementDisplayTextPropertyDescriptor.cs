// Own type of DashboardCommon, missing from the fragment: the display text of a filter element entry.
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public static class FilterElementDisplayTextPropertyDescriptor {
		public static string GetDisplayText(AxisPoint axisPoint) {
			return axisPoint == null ? null : axisPoint.DisplayText ?? (axisPoint.Value != null ? axisPoint.Value.ToString() : string.Empty);
		}
	}
}
