// Own type of DashboardCommon, missing from the fragment: tells the marker values apart from data.
namespace DevExpress.DashboardCommon.Native {
	public static class SpecialValuesHelper {
		public static object FromSpecialValue(object value) {
			return DashboardSpecialValues.IsNullValue(value) || DashboardSpecialValues.IsOlapNullValue(value) ? null : value;
		}
		public static bool IsDashboardSpecialValue(object value) {
			return DashboardSpecialValues.IsNullValue(value) || DashboardSpecialValues.IsOlapNullValue(value) || DashboardSpecialValues.IsOthersValue(value) || DashboardSpecialValues.IsErrorValue(value);
		}
	}
}
