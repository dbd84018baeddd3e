// Own type of DashboardCommon, missing from the fragment: marker values for null, OLAP null, others and error cells.
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardSpecialValues {
		/// <summary>
		/// Each marker is its own instance of the private class, and the Is checks compare
		/// references. So a data string "(Null)" never matches NullValue, while ToString still
		/// shows that label.
		/// </summary>
		public static readonly object NullValue = new SpecialValue("(Null)");
		public static readonly object OlapNullValue = new SpecialValue("(OLAP Null)");
		public static readonly object OthersValue = new SpecialValue("Others");
		public static readonly object ErrorValue = new SpecialValue("Error");
		public static bool IsNullValue(object value) { return ReferenceEquals(value, NullValue); }
		public static bool IsOlapNullValue(object value) { return ReferenceEquals(value, OlapNullValue); }
		public static bool IsOthersValue(object value) { return ReferenceEquals(value, OthersValue); }
		public static bool IsErrorValue(object value) { return ReferenceEquals(value, ErrorValue); }
		/// <summary>
		/// The class is private and nested, so code outside DashboardSpecialValues cannot create an
		/// instance that would pass a marker check.
		/// </summary>
		sealed class SpecialValue {
			readonly string text;
			public SpecialValue(string text) { this.text = text; }
			public override string ToString() { return text; }
		}
	}
}
