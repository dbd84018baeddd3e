// Own type of DashboardCommon, missing from the fragment: numeric format view models for axis scales and for data item formats.
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public static class NumericFormatViewModelGenerator {
		/// <summary>
		/// Both scale models use precision 2 and DataUnit.Ones, so values are not scaled by a unit.
		/// They differ in format type and in the first boolean argument.
		/// </summary>
		public static NumericFormatViewModel CreatePercentScaleModel() {
			return new NumericFormatViewModel(NumericFormatType.Percent, 2, DataUnit.Ones, true, false, null);
		}
		public static NumericFormatViewModel CreateScientificScaleModel() {
			return new NumericFormatViewModel(NumericFormatType.Scientific, 2, DataUnit.Ones, false, false, null);
		}
		/// <summary>
		/// Format types not listed fall back to General. Precision, the group separator flag and
		/// the currency culture name are copied over.
		/// </summary>
		public static NumericFormatViewModel CreateViewModel(DataItemNumericFormat format) {
			NumericFormatType type;
			switch(format.FormatType) {
				case DataItemNumericFormatType.Number: type = NumericFormatType.Number; break;
				case DataItemNumericFormatType.Currency: type = NumericFormatType.Currency; break;
				case DataItemNumericFormatType.Scientific: type = NumericFormatType.Scientific; break;
				case DataItemNumericFormatType.Percent: type = NumericFormatType.Percent; break;
				default: type = NumericFormatType.General; break;
			}
			// The unit is converted through its integer value, so a format unit with value 2
			// becomes the DataUnit member whose value is 2.
			return new NumericFormatViewModel(type, format.Precision, (DataUnit)(int)format.Unit, format.IncludeGroupSeparator, false, format.CurrencyCultureName);
		}
	}
}
