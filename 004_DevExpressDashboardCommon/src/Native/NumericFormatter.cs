// Own type of DashboardCommon, missing from the fragment: base of the numeric formatters: culture, view model, formatting with the pattern.
using System;
using System.Globalization;
using System.Text;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Keeps the client culture and view model for subclasses. FormatInternal formats through
	/// IFormattable with the pattern from GetFormatPattern(value).
	/// </summary>
	public abstract class NumericFormatter : FormatterBase {
		readonly CultureInfo clientCulture;
		readonly NumericFormatViewModel formatViewModel;
		protected NumericFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel) {
			this.clientCulture = clientCulture;
			this.formatViewModel = formatViewModel;
		}
		protected NumericFormatViewModel FormatViewModel { get { return formatViewModel; } }
		protected CultureInfo ClientCulture { get { return clientCulture; } }
		/// <summary>
		/// Uses the number format of the client culture, not the current thread's culture.
		/// </summary>
		protected NumberFormatInfo NumberFormatInfo { get { return clientCulture.NumberFormat; } }
		/// <summary>
		/// Puts a backslash before every character that .NET custom numeric formats treat as
		/// special, so literal text prints as written. For example, "1%" becomes "1\%" and the
		/// percent sign no longer multiplies the value.
		/// </summary>
		public static string EscapeSpecials(string text) {
			StringBuilder sb = new StringBuilder();
			foreach(char c in text) {
				if("0#.,%\u2030Ee\\;'\"".IndexOf(c) >= 0) sb.Append('\\');
				sb.Append(c);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Null gives an empty string. Values that are not IFormattable use plain ToString, which
		/// ignores both pattern and culture. For IFormattable values the client culture applies, so
		/// 0.5 with "0.00" under de-DE gives "0,50".
		/// </summary>
		protected override string FormatInternal(object value) {
			if(value == null) return string.Empty;
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(GetFormatPattern(value), clientCulture) : value.ToString();
		}
		/// <summary>
		/// Number and Currency formatters receive true as the third argument. General and any other
		/// type fall to the default branch, which uses NumericNumberFormatter with false.
		/// </summary>
		public static NumericFormatter CreateInstance(CultureInfo culture, NumericFormatViewModel viewModel) {
			switch(viewModel.FormatType) {
				case NumericFormatType.Percent: return new NumericPercentFormatter(culture, viewModel);
				case NumericFormatType.Currency: return new NumericCurrencyFormatter(culture, viewModel, true);
				case NumericFormatType.Scientific: return new NumericScientificFormatter(culture, viewModel);
				case NumericFormatType.Number: return new NumericNumberFormatter(culture, viewModel, true);
				default: return new NumericNumberFormatter(culture, viewModel, false);
			}
		}
	}
}
