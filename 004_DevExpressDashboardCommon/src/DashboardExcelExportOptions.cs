/*
 * Holds the settings for exporting a dashboard item to Excel or CSV: the file format, the CSV
 * separator, and whether and where master filter state and parameter values are added. Through
 * IDashboardExportOptions it reports itself as the Excel options, so a caller asking it for image
 * or PDF options gets null. GetObsoleteExcelExportOptions maps these settings onto
 * ExcelExportOptions and folds ExportFilters and DashboardStatePosition into one FilterState
 * value.
 */
using System.Drawing.Design;
using System.Globalization;
using System.ComponentModel;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Printing.Native;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
	public class DashboardExcelExportOptions : IDashboardExportOptions {
		const ExcelFormat DefaultExcelFormat = ExcelFormat.Xlsx;
		const DashboardStateExcelExportPosition DefaultDashboardStatePosition = DashboardStateExcelExportPosition.Below;
		const bool DefaultExportFilters = false;
		const bool DefaultExportParameters = false;
		const bool DefaultIncludeHiddenParameters = false;
		/// <summary>
		/// Read once, when the type is initialized, from the current culture's list separator, so
		/// later culture changes do not alter the default. Because it is not a constant,
		/// CsvValueSeparator has no DefaultValue attribute and relies on ResetCsvValueSeparator and
		/// ShouldSerializeCsvValueSeparator instead.
		/// </summary>
		static string DefaultCsvValueSeparator = CultureInfoExtensions.GetListSeparator(CultureInfo.CurrentCulture).ToString();
		/// <summary>
		/// Each field starts at the constant named in its property's DefaultValue attribute, so a
		/// new instance shows every property as unchanged in the designer.
		/// </summary>
		ExcelFormat format = ExcelFormat.Xlsx;
		string csvValueSeparator = DefaultCsvValueSeparator;
		DashboardStateExcelExportPosition dashboardStatePosition = DefaultDashboardStatePosition;
		bool exportFilters = DefaultExportFilters;
		bool exportParameters = DefaultExportParameters;
		bool includeHiddenParameters = DefaultIncludeHiddenParameters;
		[DefaultValue(DefaultExcelFormat), DescriptionAttribute("Gets or sets the Excel format in which the dashboard item is exported."), NotifyParentProperty(true)]
		public ExcelFormat Format { get { return format; } set { format = value; } }
		[LocalizableAttribute(false), DescriptionAttribute("Gets or sets a character used to separate values in an exported CSV document."), NotifyParentProperty(true)]
		public string CsvValueSeparator { get { return csvValueSeparator; } set { csvValueSeparator = value; } }
		[DefaultValue(DefaultDashboardStatePosition), DescriptionAttribute("Gets or sets the position of the dashboard state (such as master filter or current parameter values) in the exported document."), NotifyParentProperty(true)]
		public DashboardStateExcelExportPosition DashboardStatePosition { get { return dashboardStatePosition; } set { dashboardStatePosition = value; } }
		[DefaultValue(DefaultExportFilters), DescriptionAttribute("Gets or sets whether to add the state of master filter items to the exported document."), NotifyParentProperty(true)]
		public bool ExportFilters { get { return exportFilters; } set { exportFilters = value; } }
		[DefaultValue(DefaultExportParameters), DescriptionAttribute("Gets or sets whether to add current parameter values to the exported document."), NotifyParentProperty(true)]
		public bool ExportParameters { get { return exportParameters; } set { exportParameters = value; } }
		[DefaultValue(DefaultIncludeHiddenParameters), DescriptionAttribute("Gets or sets whether to add current values of a hidden parameter to the exported document."), NotifyParentProperty(true)]
		public bool IncludeHiddenParameters { get { return includeHiddenParameters; } set { includeHiddenParameters = value; } }
		/// <summary>
		/// These explicit interface members let a caller holding IDashboardExportOptions tell which
		/// kind of options this is. ExcelOptions returns this instance, and the image and PDF
		/// members return null.
		/// </summary>
		DashboardExcelExportOptions IDashboardExportOptions.ExcelOptions { get { return this; } }
		DashboardImageExportOptions IDashboardExportOptions.ImageOptions { get { return null; } }
		DashboardPdfExportOptions IDashboardExportOptions.PdfOptions { get { return null; } }
		ExtendedExportFormat IDashboardExportOptions.ExtendedExportFormat { get { return ExtendedExportFormat.Excel; } }
		/// <summary>
		/// Combines the two filter settings into one value. ExportFilters false gives None whatever
		/// the position. ExportFilters true with position Below gives Below, and with any other
		/// position it gives SeparateSheet.
		/// </summary>
		ExcelExportFilterState GetExportFilterState() {
			if (!exportFilters)
				return ExcelExportFilterState.None;
			return exportFilters && dashboardStatePosition == DashboardStateExcelExportPosition.Below ? ExcelExportFilterState.Below : ExcelExportFilterState.SeparateSheet;
		}
		internal ExcelExportOptions GetObsoleteExcelExportOptions() {
			return new ExcelExportOptions() {
				Format = format, CsvValueSeparator = csvValueSeparator, FilterState = GetExportFilterState()
			};
		}
		/// <summary>
		/// System.ComponentModel finds Reset and ShouldSerialize methods named after a property by
		/// reflection. This lets the designer restore the culture-based default and skip writing a
		/// separator that still equals it.
		/// </summary>
		void ResetCsvValueSeparator() {
			CsvValueSeparator = DefaultCsvValueSeparator;
		}
		bool ShouldSerializeCsvValueSeparator() {
			return CsvValueSeparator != DefaultCsvValueSeparator;
		}
		/// <summary>
		/// A null source leaves this instance unchanged. Otherwise all six settings are copied
		/// through the property setters.
		/// </summary>
		public void Assign(DashboardExcelExportOptions excelExportOptions) {
			if (excelExportOptions != null) {
				Format = excelExportOptions.Format;
				DashboardStatePosition = excelExportOptions.DashboardStatePosition;
				CsvValueSeparator = excelExportOptions.CsvValueSeparator;
				ExportFilters = excelExportOptions.ExportFilters;
				ExportParameters = excelExportOptions.ExportParameters;
				IncludeHiddenParameters = excelExportOptions.IncludeHiddenParameters;
			}
		}
	}
}
