// Own type of DashboardCommon, missing from the fragment: English texts of DashboardStringId (captions of calculations, default names, messages).
using System.Text.RegularExpressions;
namespace DevExpress.DashboardCommon.Localization {
	/// <summary>
	/// Lookups need no instance or state: each call maps a DashboardStringId to a fixed English
	/// string.
	/// </summary>
	public static class DashboardLocalizer {
		public static string GetString(DashboardStringId id) {
			switch(id) {
				// The calculation captions are composite format strings. With string.Format and a
				// measure named Sales, this one gives Running Total of Sales.
				case DashboardStringId.RunningTotalCalculationMeasureCaptionFormatString: return "Running Total of {0}";
				case DashboardStringId.MovingCalculationMeasureCaptionFormatString: return "Moving Calculation of {0}";
				case DashboardStringId.PercentOfTotalCalculationMeasureCaptionFormatString: return "Percent of Total of {0}";
				case DashboardStringId.RankCalculationMeasureCaptionFormatString: return "Rank of {0}";
				case DashboardStringId.DifferenceCalculationMeasureCaptionFormatString: return "Difference of {0}";
				case DashboardStringId.DefaultNameTabContainerItem: return "Tab Container";
				case DashboardStringId.DefaultNameTabPage: return "Page";
				case DashboardStringId.DefaultNameTreemapItem: return "Treemap";
				case DashboardStringId.DefaultNameDateFilterItem: return "Date Filter";
				case DashboardStringId.DefaultFederationDataSourceName: return "Federation Data Source";
				case DashboardStringId.DefaultFileExtractDataSourceName: return "Extract Data Source";
				case DashboardStringId.DefaultJsonDataSourceName: return "JSON Data Source";
				case DashboardStringId.DefaultXpoDataSourceName: return "XPO Data Source";
				// Separator strings include their spaces, so joining 5 and 7 with the values
				// separator yields 5, 7.
				case DashboardStringId.SparklineArgumentValueSeparator: return ": ";
				case DashboardStringId.SparklineValuesSeparator: return ", ";
				case DashboardStringId.FilterElementShowAllItem: return "(All)";
				case DashboardStringId.FromDatePeriodCaption: return "From {0}";
				case DashboardStringId.ToDatePeriodCaption: return "To {0}";
				// Date period captions take one date at {0}, or two dates at {0} and {1} for a
				// range.
				case DashboardStringId.FromToDatePeriodCaption: return "{0} - {1}";
				case DashboardStringId.ExactDatePeriodCaption: return "{0}";
				case DashboardStringId.TreemapLabelArgumentTemplate: return "{0}, {1}";
				case DashboardStringId.TreemapLabelValueTemplate: return "{0}: {1}";
				case DashboardStringId.StartDate: return "Start Date";
				case DashboardStringId.EndDate: return "End Date";
				case DashboardStringId.MessageInvalidCardLayoutTemplateMinWidth: return "The minimum width must be greater than zero and not greater than the maximum width.";
				case DashboardStringId.MessageInvalidCardLayoutTemplateMaxWidth: return "The maximum width must be greater than zero and not less than the minimum width.";
				case DashboardStringId.MessageInvalidDeltaIndicatorSize: return "The indicator size must be greater than zero.";
				// Any id without a case falls back to its enum name split into words, so such an
				// id still gets readable text.
				default: return Humanize(id.ToString());
			}
		}
		/// <summary>
		/// The zero-width pattern inserts a space wherever an ASCII lowercase letter or digit is
		/// followed by an uppercase letter. ShowAllItem becomes Show All Item and Item2Name becomes
		/// Item2 Name. An uppercase run such as SQLQuery stays joined, because no lowercase letter
		/// comes before the second Q.
		/// </summary>
		static string Humanize(string name) {
			return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
		}
	}
}
