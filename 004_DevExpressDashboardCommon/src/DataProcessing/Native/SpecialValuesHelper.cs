// Own type of DashboardCommon, missing from the fragment: the values the in-memory processor writes into the storage. The storage keeps the null/not-calculated/error marker strings as they are (DataVectorConvertFromStorage reads them back by their text), so both hand the value on.
namespace DevExpress.DashboardCommon.DataProcessing.Native {
	public static class SpecialValuesHelper {
		public static object ToDimensionValue(object value) { return value; }
		public static object ToMeasureValue(object value) { return value; }
	}
}
