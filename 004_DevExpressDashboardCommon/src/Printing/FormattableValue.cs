// Own type of DashboardCommon, missing from the fragment: a master filter value (or range) with the format it is shown in.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Printing {
	public class FormattableValue {
		public MasterFilterValueType Type { get; set; }
		public ValueFormatViewModel Format { get; set; }
		public object Value { get; set; }
		public object RangeLeft { get; set; }
		public object RangeRight { get; set; }
	}
}
