// Own type of DashboardCommon, missing from the fragment: base of the value formatters.
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Subclasses supply FormatPattern and FormatInternal. Format is the public entry point and
	/// only forwards the value to FormatInternal.
	/// </summary>
	public abstract class FormatterBase {
		public abstract string FormatPattern { get; }
		protected abstract string FormatInternal(object value);
		public string Format(object value) {
			return FormatInternal(value);
		}
		/// <summary>
		/// By default both pattern getters return FormatPattern. Subclasses may vary the pattern
		/// per value or give a general one, as NumericScientificFormatter does with "E".
		/// </summary>
		public virtual string GetFormatPattern(object value) {
			return FormatPattern;
		}
		public virtual string GetGeneralFormatPattern() {
			return FormatPattern;
		}
		/// <summary>
		/// A null view model or a null NumericFormat falls back to a new default
		/// NumericFormatViewModel, so null input still yields a formatter.
		/// </summary>
		public static FormatterBase CreateFormatter(ValueFormatViewModel viewModel) {
			return CreateFormatter(viewModel != null && viewModel.NumericFormat != null ? viewModel.NumericFormat : new NumericFormatViewModel());
		}
		public static FormatterBase CreateFormatter(NumericFormatViewModel viewModel) {
			return NumericFormatter.CreateInstance(Helper.CurrentCulture, viewModel);
		}
	}
}
