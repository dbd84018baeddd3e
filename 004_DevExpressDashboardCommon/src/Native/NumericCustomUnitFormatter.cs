// Own type of DashboardCommon, missing from the fragment: custom numeric formats with a unit (K, M, B), scaling by group commas.
using System.Globalization;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public abstract class NumericCustomUnitFormatter : NumericCustomFormatter {
		readonly bool showTrailingZeros;
		protected NumericCustomUnitFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel, bool showTrailingZeros) : base(clientCulture, formatViewModel) {
			this.showTrailingZeros = showTrailingZeros;
		}
		/// <summary>
		/// The trailing-zeros flag is fixed per instance by the constructor argument.
		/// </summary>
		protected override bool ShowTrailingZeros { get { return showTrailingZeros; } }
		/// <summary>
		/// The symbol pairs with UnitDivider below. Ones, or any unit not listed, gives an empty
		/// symbol and no scaling.
		/// </summary>
		protected override string UnitSymbol {
			get {
				switch(FormatViewModel.Unit) {
					case DataUnit.Thousands: return "K";
					case DataUnit.Millions: return "M";
					case DataUnit.Billions: return "B";
					default: return string.Empty;
				}
			}
		}
		/// <summary>
		/// In .NET custom numeric formats, each comma placed directly before the decimal point
		/// divides the value by 1000. So 2500000 under ",," is scaled to 2.5, which pairs with the
		/// symbol M.
		/// </summary>
		protected override string UnitDivider {
			get {
				switch(FormatViewModel.Unit) {
					case DataUnit.Thousands: return ",";
					case DataUnit.Millions: return ",,";
					case DataUnit.Billions: return ",,,";
					default: return string.Empty;
				}
			}
		}
	}
}
