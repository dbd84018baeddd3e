// Own type of DashboardCommon, missing from the fragment: base of the exporters that write an item as rows and columns of cells (the members its files call). A subclass makes the columns and rows and answers each cell's value and format.
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardExport;
using DevExpress.XtraExport.Helpers;
namespace DevExpress.DashboardCommon {
	public class DashboardItemDataExporter<TColumn, TRow> where TColumn : DashboardColumnImplementer where TRow : DashboardRowImplementer {
		readonly DashboardItemExportData data;
		public DashboardItemDataExporter(DashboardItemExportData data, IDataAwareExportOptions options, DashboardExcelExportOptions excelOptions) {
			this.data = data;
			Options = options;
			ExcelOptions = excelOptions;
		}
		protected IDataAwareExportOptions Options { get; }
		protected DashboardExcelExportOptions ExcelOptions { get; }
		protected DashboardItemServerData ServerData { get { return data.ServerData; } }
		protected DashboardItemViewModel ViewModel { get { return ServerData.ViewModel; } }
		MultiDimensionalData mdData;
		protected MultiDimensionalData MDData { get { return mdData ?? (mdData = new MultiDimensionalData(ServerData.Data, new MultiDimensionalMetadata(ServerData.Metadata))); } }
		protected virtual bool AllowAddFilter { get { return true; } }
		protected virtual IList<TColumn> CreateColumns() { return new List<TColumn>(); }
		protected virtual IList<TRow> CreateRows() { return new List<TRow>(); }
		protected virtual object GetRowCellValue(TRow row, TColumn column) { return null; }
		protected virtual FormatSettings GetRowCellFormatting(TRow row, TColumn column) {
			return column.FormatSettings ?? new FormatSettings();
		}
		protected FormatSettings GetDateTimeDimensionFormatSettings(TRow row, TColumn column, DateTimeFormatViewModel format) {
			return new FormatSettings { FormatString = format != null && !string.IsNullOrEmpty(format.FormatPattern) ? format.FormatPattern : "G" };
		}
	}
}
