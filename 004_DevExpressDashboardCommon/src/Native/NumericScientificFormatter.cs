// Own type of DashboardCommon, missing from the fragment: scientific notation with the view model precision.
using System;
using System.Globalization;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class NumericScientificFormatter : NumericFormatter {
		public NumericScientificFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel) : base(clientCulture, formatViewModel) { }
		public override string FormatPattern {
			get { return "0." + new string('0', Math.Max(FormatViewModel.Precision, 0)) + "E+00"; }
		}
		public override string GetGeneralFormatPattern() {
			return "E";
		}
	}
}
