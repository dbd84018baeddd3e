// Own type of DashboardCommon, missing from the fragment: how a value is formatted (its numeric format, if any).
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class ValueFormatViewModel {
		public NumericFormatViewModel NumericFormat { get; set; }
	}
}
