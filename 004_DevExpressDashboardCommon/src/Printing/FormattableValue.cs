// Own type of DashboardCommon, missing from the fragment: a master filter value (or range) with the format it is shown in.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Printing {
	public class FormattableValue {
		public MasterFilterValueType Type { get; set; }
		public ValueFormatViewModel Format { get; set; }
		public object Value { get; set; }
		public object RangeLeft { get; set; }
		public object RangeRight { get; set; }
		// A range as "left - right" in the value's format; a missing bound leaves its side empty.
		public string FormatValue() {
			FormatterBase formatter = FormatterBase.CreateFormatter(Format);
			string left = RangeLeft != null ? formatter.Format(RangeLeft) : string.Empty;
			string right = RangeRight != null ? formatter.Format(RangeRight) : string.Empty;
			return string.Format("{0} - {1}", left, right);
		}
	}
}
