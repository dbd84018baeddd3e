/*
 * Builds .NET custom numeric format strings of the form positive;negative;zero for percent,
 * plain-number and currency values, and a text formatter that turns null or error values into
 * empty text. Each formatter asks the viewer's culture for a placement pattern number through
 * GetPatternNumber, and a switch turns that number into a fixed order of sign, symbol, digits,
 * unit and non-breaking space. The digit part is built once per pattern from the view model's
 * precision and group-separator flag, then copied into all three sections. Every read of
 * FormatPattern rebuilds the string from scratch, so view model changes show up on the next read.
 */
namespace DevExpress.DashboardCommon.Native {
	using System;
	using System.Text;
	using System.Globalization;
	using DevExpress.XtraPrinting;
	using DevExpress.DashboardCommon.ViewModel;
	using DevExpress.Data.PivotGrid;

	/// <summary>
	/// Writes all three sections into one shared StringBuilder, so pattern reads on one instance
	/// must not overlap.
	/// </summary>
	public abstract class NumericCustomFormatter : NumericFormatter {
		/// <summary>
		/// sbPattern collects the finished pattern. sbFormat caches the digit part so the three
		/// sections reuse one build.
		/// </summary>
		readonly StringBuilder sbPattern = new StringBuilder(100);
		readonly StringBuilder sbFormat = new StringBuilder(20);

		protected NumericCustomFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel) : base(clientCulture, formatViewModel) { }

		/// <summary>
		/// True writes '0' for each decimal place, which always prints it. False writes '#', which
		/// drops trailing zeros.
		/// </summary>
		protected abstract bool ShowTrailingZeros { get; }
		protected abstract string UnitSymbol { get; }
		/// <summary>
		/// Written straight after the integer digits and before any decimal point. Under .NET
		/// custom format rules, a comma in that spot divides the value by 1000.
		/// </summary>
		protected abstract string UnitDivider { get; }
		protected internal virtual string Symbol => string.Empty;

		protected virtual int Precision => FormatViewModel.Precision;
		public override string FormatPattern { get { return FullFormatPattern; } }
		string FullFormatPattern {
			get {
				// The order must stay positive, negative, zero, because .NET reads ';'-separated
				// sections in that order. Clear comes first so that nothing from an earlier read
				// is left behind.
				Clear().AppendPositiveValuePattern().Append(';').AppendNegativeValuePattern().Append(';').AppendZeroValuePattern();
				return sbPattern.ToString();
			}
		}

		/// <summary>
		/// Clearing sbFormat as well makes the next AppendValueFormat rebuild the digit part from
		/// the current view model.
		/// </summary>
		protected NumericCustomFormatter Clear() {
			sbPattern.Clear();
			sbFormat.Clear();
			return this;
		}

		/// <summary>
		/// Returns a culture placement pattern number. Numbers that no switch case handles fall
		/// through to the default layouts.
		/// </summary>
		protected abstract int GetPatternNumber(bool isPositive);

		internal NumericCustomFormatter Append(char c) {
			sbPattern.Append(c);
			return this;
		}

		internal NumericCustomFormatter Append(string s) {
			sbPattern.Append(s);
			return this;
		}

		/// <summary>
		/// Builds sbFormat only on the first call after Clear, so the later sections copy the same
		/// text.
		/// </summary>
		internal NumericCustomFormatter AppendValueFormat() {
			if(sbFormat.Length == 0) UpdateValueFormat();
			for(int i = 0; i < sbFormat.Length; i++) {
				sbPattern.Append(sbFormat[i]);
			}
			return this;
		}

		internal NumericCustomFormatter AppendUnitSymbol() {
			Append(UnitSymbol);
			return this;
		}

		internal NumericCustomFormatter AppendSymbol() {
			Append(Symbol);
			return this;
		}

		internal NumericCustomFormatter AppendNonBreakingSpace() {
			Append("\u00A0");
			return this;
		}

		/// <summary>
		/// Only the positive section gets '+'. The zero section never calls this, so a forced plus
		/// never shows on zero.
		/// </summary>
		internal NumericCustomFormatter AppendSign() {
			if(FormatViewModel.ForcePlusSign)
				Append('+');
			return this;
		}

		/// <summary>
		/// The cases follow the .NET CurrencyPositivePattern numbering: 0 "$n", 1 "n$", 2 "$ n", 3
		/// "n $". A non-breaking space keeps the symbol on the same line as the number.
		/// </summary>
		protected virtual NumericCustomFormatter AppendPositiveValuePattern() {
			switch (GetPatternNumber(true)) {
				case 0:
					return AppendSign().AppendSymbol().AppendValueFormat().AppendUnitSymbol();
				case 1:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendSymbol();
				case 2:
					return AppendSign().AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol();
				case 3:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol();
				default:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendSymbol();
			}
		}

		/// <summary>
		/// The cases follow the .NET CurrencyNegativePattern numbering, from 0 "($n)" to 15 "(n
		/// $)". Once a second section is given, .NET prints no minus sign of its own, so each case
		/// writes '-' or the parentheses itself.
		/// </summary>
		protected virtual NumericCustomFormatter AppendNegativeValuePattern() {
			switch (GetPatternNumber(false)) {
				case 0:
					return Append('(').AppendSymbol().AppendValueFormat().AppendUnitSymbol().Append(')');
				case 1:
					return Append('-').AppendSymbol().AppendValueFormat().AppendUnitSymbol();
				case 2:
					return AppendSymbol().Append('-').AppendValueFormat().AppendUnitSymbol();
				case 3:
					return AppendSymbol().AppendValueFormat().AppendUnitSymbol().Append('-');
				case 4:
					return Append('(').AppendValueFormat().AppendUnitSymbol().AppendSymbol().Append(')');
				case 5:
					return Append('-').AppendValueFormat().AppendUnitSymbol().AppendSymbol();
				case 6:
					return AppendValueFormat().AppendUnitSymbol().Append('-').AppendSymbol();
				case 7:
					return AppendValueFormat().AppendUnitSymbol().AppendSymbol().Append('-');
				case 8:
					return Append('-').AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol();
				case 9:
					return Append('-').AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol();
				case 10:
					return AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol().Append('-');
				case 11:
					return AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol().Append('-');
				case 12:
					return AppendSymbol().AppendNonBreakingSpace().Append('-').AppendValueFormat().AppendUnitSymbol();
				case 13:
					return AppendValueFormat().AppendUnitSymbol().Append('-').AppendNonBreakingSpace().AppendSymbol();
				case 14:
					return Append('(').AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol().Append(')');
				case 15:
					return Append('(').AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol().Append(')');
				default:
					return Append('-').AppendValueFormat().AppendUnitSymbol();
			}
		}

		/// <summary>
		/// Uses the positive placement without a sign, so zero looks like a positive value with no
		/// forced '+'.
		/// </summary>
		NumericCustomFormatter AppendZeroValuePattern() {
			int patternNumber = GetPatternNumber(true);
			// Percent numbering differs from currency numbering, so map it to the matching currency layout.
			if(this is NumericPercentFormatter && patternNumber >= 0 && patternNumber <= 3)
				patternNumber = new int[] { 3, 1, 0, 2 }[patternNumber];
			switch (patternNumber) {
				case 0:
					return AppendSymbol().AppendValueFormat().AppendUnitSymbol();
				case 1:
					return AppendValueFormat().AppendUnitSymbol().AppendSymbol();
				case 2:
					return AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol();
				case 3:
					return AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol();
				default:
					return AppendValueFormat().AppendUnitSymbol().AppendSymbol();
			}
		}

		/// <summary>
		/// For example, with precision 2, the group separator on, trailing zeros shown and an empty
		/// divider, this builds "#,0.00". With trailing zeros off it builds "#,0.##". When
		/// precision is 0 or less, no decimal point is written.
		/// </summary>
		void UpdateValueFormat() {
			sbFormat.Clear();
			sbFormat.Append('#');
			if(FormatViewModel.IncludeGroupSeparator) {
				sbFormat.Append(',');
			}
			sbFormat.Append('0');
			sbFormat.Append(UnitDivider);
			if(Precision > 0) {
				sbFormat.Append('.');
				for(int i = Precision; i != 0; i--)
					sbFormat.Append(ShowTrailingZeros ? '0' : '#');
			}
		}

		/// <summary>
		/// Ignores the value, because the three sections already cover the sign cases.
		/// </summary>
		public override string GetFormatPattern(object value) {
			return FullFormatPattern;
		}
	}

	/// <summary>
	/// Used for axis labels, where trailing zeros are dropped.
	/// </summary>
	public class NumericAxisPercentFormatter : NumericPercentFormatter {
		protected override bool ShowTrailingZeros { get { return false; } }

		public NumericAxisPercentFormatter() : base(Helper.CurrentCulture, NumericFormatViewModelGenerator.CreatePercentScaleModel()) { }
	}

	public class NumericAxisScientificFormatter : NumericScientificFormatter {
		public NumericAxisScientificFormatter() : base(Helper.CurrentCulture, NumericFormatViewModelGenerator.CreateScientificScaleModel()) { }
	}

	public class NumericPercentFormatter : NumericCustomFormatter {
		/// <summary>
		/// In a .NET custom format, the percent symbol multiplies the value by 100.
		/// </summary>
		protected internal override string Symbol { get { return NumberFormatInfo.PercentSymbol; } }
		protected override string UnitSymbol { get { return string.Empty; } }
		protected override string UnitDivider { get { return string.Empty; } }
		protected override bool ShowTrailingZeros { get { return true; } }

		public NumericPercentFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel) : base(clientCulture, formatViewModel) { }

		/// <summary>
		/// Takes both numbers from the NumberFormatInfo that the base class supplies.
		/// </summary>
		protected override int GetPatternNumber(bool isPositive) {
			return isPositive ? NumberFormatInfo.PercentPositivePattern : NumberFormatInfo.PercentNegativePattern;
		}

		/// <summary>
		/// Percent pattern numbers use a different numbering from currency ones (for example,
		/// percent positive 0 is "n %"), so both layout switches are replaced here.
		/// </summary>
		protected override NumericCustomFormatter AppendPositiveValuePattern() {
			switch (GetPatternNumber(true)) {
				case 0:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol();
				case 1:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendSymbol();
				case 2:
					return AppendSign().AppendSymbol().AppendValueFormat().AppendUnitSymbol();
				case 3:
					return AppendSign().AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol();
				default:
					return AppendSign().AppendValueFormat().AppendUnitSymbol().AppendSymbol();
			}
		}

		/// <summary>
		/// The cases follow the .NET PercentNegativePattern numbering, from 0 "-n %" to 11 "n- %".
		/// </summary>
		protected override NumericCustomFormatter AppendNegativeValuePattern() {
			switch (GetPatternNumber(false)) {
				case 0:
					return Append('-').AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol();
				case 1:
					return Append('-').AppendValueFormat().AppendUnitSymbol().AppendSymbol();
				case 2:
					return Append('-').AppendSymbol().AppendValueFormat().AppendUnitSymbol();
				case 3:
					return AppendSymbol().Append('-').AppendValueFormat().AppendUnitSymbol();
				case 4:
					return AppendSymbol().AppendValueFormat().AppendUnitSymbol().Append('-');
				case 5:
					return AppendValueFormat().AppendUnitSymbol().Append('-').AppendSymbol();
				case 6:
					return AppendValueFormat().AppendUnitSymbol().AppendSymbol().Append('-');
				case 7:
					return Append('-').AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol();
				case 8:
					return AppendValueFormat().AppendUnitSymbol().AppendNonBreakingSpace().AppendSymbol().Append('-');
				case 9:
					return AppendSymbol().AppendNonBreakingSpace().AppendValueFormat().AppendUnitSymbol().Append('-');
				case 10:
					return AppendSymbol().AppendNonBreakingSpace().Append('-').AppendValueFormat().AppendUnitSymbol();
				case 11:
					return AppendValueFormat().AppendUnitSymbol().Append('-').AppendNonBreakingSpace().AppendSymbol();
				default:
					return Append('-').AppendValueFormat().AppendUnitSymbol();
			}
		}

		/// <summary>
		/// "P" is the .NET standard percent format.
		/// </summary>
		public override string GetGeneralFormatPattern() {
			return "P";
		}
	}

	public class NumericNumberFormatter : NumericCustomUnitFormatter {
		public NumericNumberFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel, bool showTrailingZeros)
			: base(clientCulture, formatViewModel, showTrailingZeros) { }

		/// <summary>
		/// -1 matches no case, so every section uses the default layout, with the digits followed
		/// by the unit and then the symbol.
		/// </summary>
		protected override int GetPatternNumber(bool isPositive) {
			return -1;
		}
	}

	public class NumericCurrencyFormatter : NumericCustomUnitFormatter {
		internal const string InvariantCurrencyIdentifier = "INVARIANT";
		/// <summary>
		/// The symbol comes from the currency culture and goes through EscapeSpecials before it is
		/// placed in the pattern.
		/// </summary>
		protected internal override string Symbol { get { return NumericFormatter.EscapeSpecials(GetCurrencySymbol(currencyCulture, false)); } }

		readonly NumberFormatInfo clientCultureFormatInfo;
		readonly string currencyCulture;

		/// <summary>
		/// A null culture name falls back to Helper.DefaultCurrencyCultureName.
		/// </summary>
		public static string GetCurrencySymbol(string currencyCulture, bool useISO) {
			bool cultureInfoIsSet = currencyCulture != null;
			CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture(cultureInfoIsSet ? currencyCulture : Helper.DefaultCurrencyCultureName);
			// A region is used only when the culture has a name, and, for a name that was given,
			// only when the specific culture keeps that exact name. For example, "fr" resolves to
			// "fr-FR", and "" resolves to the invariant culture. Both give no region, so the
			// result is "INVARIANT" or the invariant currency symbol.
			RegionInfo regionInfo = !string.IsNullOrEmpty(cultureInfo.Name) && (!cultureInfoIsSet || cultureInfo.Name == currencyCulture) ? new RegionInfo(cultureInfo.Name) : null;
			if(useISO)
				return regionInfo == null ? InvariantCurrencyIdentifier : regionInfo.ISOCurrencySymbol;
			else
				return regionInfo == null ? CultureInfo.InvariantCulture.NumberFormat.CurrencySymbol : regionInfo.CurrencySymbol;
		}

		public NumericCurrencyFormatter(CultureInfo clientCulture, NumericFormatViewModel formatViewModel,
			bool showTrailingZeros)
			: base(clientCulture, formatViewModel, showTrailingZeros) {
			// When the view model has no currency culture, the client culture's name is used, so
			// Symbol never takes the null fallback.
			currencyCulture = formatViewModel.CurrencyCulture ?? clientCulture.Name;
			// The placement patterns come from a CultureInfo rebuilt from the name, not from the
			// passed object, so edits to that object's NumberFormat do not change the placement.
			this.clientCultureFormatInfo = new CultureInfo(clientCulture.Name).NumberFormat;
		}

		/// <summary>
		/// The placement follows the viewer's culture even when the symbol belongs to another
		/// currency culture.
		/// </summary>
		protected override int GetPatternNumber(bool isPositive) {
			return isPositive ? clientCultureFormatInfo.CurrencyPositivePattern : clientCultureFormatInfo.CurrencyNegativePattern;
		}

		public override string GetGeneralFormatPattern() {
			return "C";
		}
	}

	public class StringFormatter : FormatterBase {
		public override string FormatPattern { get { return String.Empty; } }

		/// <summary>
		/// Null values and PivotSummaryValue.ErrorValue show as empty text. Everything else uses
		/// ToString.
		/// </summary>
		protected override string FormatInternal(object value) {
			return object.Equals(PivotSummaryValue.ErrorValue, value) || value == null ? string.Empty : value.ToString();
		}
	}
}
