// Own type of DashboardCommon, missing from the fragment: how a value is formatted: as a number, as a date, or (with neither) as plain text.
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class ValueFormatViewModel {
		public NumericFormatViewModel NumericFormat { get; set; }
		public bool EqualsViewModel(ValueFormatViewModel other) {
			return other != null && Equals(NumericFormat, other.NumericFormat);
		}
		public DateTimeFormatViewModel DateTimeFormat { get; set; }
	}
}
