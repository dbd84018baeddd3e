// Own type of DashboardCommon, missing from the fragment: numeric format settings the formatters read.
namespace DevExpress.DashboardCommon.ViewModel {
	/// <summary>
	/// A plain holder of numeric format settings. MeasureDescriptor.Format passes an instance to
	/// FormatterBase.CreateFormatter, which builds a formatter from these values.
	/// </summary>
	public class NumericFormatViewModel {
		/// <summary>
		/// Leaves every setting at its default: FormatType General (the first enum member),
		/// Precision 0, both flags false and CurrencyCulture null. Callers then set the properties
		/// one by one.
		/// </summary>
		public NumericFormatViewModel() { }
		/// <summary>
		/// Sets all six settings in one call, in the order the properties are declared. No value is
		/// checked here.
		/// </summary>
		public NumericFormatViewModel(NumericFormatType formatType, int precision, DataUnit unit, bool includeGroupSeparator, bool forcePlusSign, string currencyCulture) {
			FormatType = formatType;
			Precision = precision;
			Unit = unit;
			IncludeGroupSeparator = includeGroupSeparator;
			ForcePlusSign = forcePlusSign;
			CurrencyCulture = currencyCulture;
		}
		public NumericFormatType FormatType { get; set; }
		public int Precision { get; set; }
		public DataUnit Unit { get; set; }
		public bool IncludeGroupSeparator { get; set; }
		public bool ForcePlusSign { get; set; }
		public string CurrencyCulture { get; set; }
	}
}
