/*
 * Holds Excel export settings in the older form, where master filter placement is a single
 * FilterState value instead of separate flags.
 * DashboardExcelExportOptions.GetObsoleteExcelExportOptions builds instances of it. The Obsolete
 * attributes make the compiler warn wherever the class or its properties are used.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.DashboardCommon.Printing;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
	[Obsolete("The ExcelExportOptions class is obsolete now. Use DashboardExcelExportOptions instead. To learn more, see the following KB article: https://support.example/kb/T488406")]
	public class ExcelExportOptions {
		const ExcelFormat DefaultExcelFormat = ExcelFormat.Xlsx;
		/// <summary>
		/// Taken once, at type initialization, from the current culture's list separator. Because
		/// it is not a constant, ResetCsvValueSeparator and ShouldSerializeCsvValueSeparator take
		/// the place of a DefaultValue attribute for CsvValueSeparator.
		/// </summary>
		static string DefaultCsvValueSeparator = CultureInfoExtensions.GetListSeparator(CultureInfo.CurrentCulture).ToString();
		const ExcelExportFilterState DefaultFilterState = ExcelExportFilterState.None;
		ExcelFormat format = ExcelFormat.Xlsx;
		string csvValueSeparator = DefaultCsvValueSeparator;
		/// <summary>
		/// Starts at None, the same value GetExportFilterState returns when filters are turned off.
		/// </summary>
		ExcelExportFilterState filterState = DefaultFilterState;
		[Obsolete("This property is obsolete now. Use the DashboardExcelExportOptions.Format property instead. To learn more, see the following KB article: https://support.example/kb/T488406"), DefaultValue(DefaultExcelFormat), Description("")]
		public ExcelFormat Format { get { return format; } set { format = value; } }
		[Obsolete("This property is obsolete now. Use the DashboardExcelExportOptions.CsvValueSeparator property instead. To learn more, see the following KB article: https://support.example/kb/T488406"), LocalizableAttribute(false), Description("Gets or sets a character used to separate values in a CSV document.")]
		public string CsvValueSeparator { get { return csvValueSeparator; } set { csvValueSeparator = value; } }
		[Obsolete("This property is obsolete now. Use the DashboardExcelExportOptions.FilterState property instead. To learn more, see the following KB article: https://support.example/kb/T488406"), Description("Gets or sets the filter state’s location on the exported document.")]
		public ExcelExportFilterState FilterState { get { return filterState; } set { filterState = value; } }
		void ResetCsvValueSeparator() {
			CsvValueSeparator = DefaultCsvValueSeparator;
		}
		bool ShouldSerializeCsvValueSeparator() {
			return CsvValueSeparator != DefaultCsvValueSeparator;
		}
	}
}
