/*
 * Exports a date filter item's selected range as a two-by-two grid of cells: one row of range
 * labels and one row of values. CreateColumns builds the From and To columns, CreateRows a label
 * row and a value row, and the base exporter then asks GetRowCellValue and GetRowCellFormatting
 * for each cell. Values come from the first selected entry in the server data, are converted by
 * ToDateTime, and become a year number when grouping by year.
 */
namespace DevExpress.DashboardExport {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.ViewerData;
    using DevExpress.Export;
    using DevExpress.Utils;
    using DevExpress.XtraExport.Helpers;

    public class DateFilterDashboardItemDataExporter : DashboardItemDataExporter<DateFilterExportColumn, DateFilterExportRow>  {
        DateFilterDashboardItemViewModel DateFilterViewModel { 
            get { return (DateFilterDashboardItemViewModel)ViewModel; } 
        }

        protected override bool AllowAddFilter {
            get {
                return false;
            }
        }

        public DateFilterDashboardItemDataExporter(DashboardItemExportData data, IDataAwareExportOptions options, DashboardExcelExportOptions excelOptions)
            : base(data, options, excelOptions) {
            // This changes the options object passed in, turning column headers on so the measure
            // name set in CreateColumns can be written.
            options.ShowColumnHeaders = DefaultBoolean.True;
        }

        protected override IList<DateFilterExportColumn> CreateColumns() {
            var columns = new List<DateFilterExportColumn>();
            // Only the first column gets a header, the name of the measure found by MinimumId;
            // LogicalPosition 0 and 1 later pick the From and To values.
            MeasureDescriptor measure = MDData.GetMeasureDescriptorByID(DateFilterViewModel.MinimumId);
            columns.Add(new DateFilterExportColumn() { Header = measure.Name, FormatSettings = new FormatSettings(), DateFilterTypeText = "From", LogicalPosition = 0 });
            columns.Add(new DateFilterExportColumn() { FormatSettings = new FormatSettings(), DateFilterTypeText = "To", LogicalPosition = 1 });
            return columns;
        }

        protected override IList<DateFilterExportRow> CreateRows() {
            var rows = new List<DateFilterExportRow>();
            rows.Add(new DateFilterExportRow() { IsDateFilterTypeRow = true});
            rows.Add(new DateFilterExportRow());
            return rows;
        }

        protected override object GetRowCellValue(DateFilterExportRow row, DateFilterExportColumn column) {
            if(row.IsDateFilterTypeRow)
                return column.DateFilterTypeText;
            if (ServerData.SelectedValues != null) {
                // For an Exact filter both columns read index 0, so From and To show the same
                // value; otherwise From reads index 0 and To reads index 1.
                int logicalPosition = DateFilterViewModel.FilterType == DateFilterType.Exact ? 0 : column.LogicalPosition;
                // Only the first selected entry is read; a missing bound gives an empty cell.
                IList selectedRange = (IList)ServerData.SelectedValues[0];
                DateTime? dateTime = logicalPosition < selectedRange.Count ? ToDateTime(selectedRange[logicalPosition]) : null;
                if (dateTime != null) {
                    // With Year grouping the cell holds the year as an int rather than the full
                    // date.
                    return DateFilterViewModel.GroupInterval == DateTimeGroupInterval.Year ? (object)dateTime.Value.Year : dateTime.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// With Year grouping the raw value is a nullable int year, turned into January 1 of that
        /// year. A null year, and every other grouping, falls through to a direct cast to
        /// DateTime?, which gives null for a null value.
        /// </summary>
        private DateTime? ToDateTime(object value) {
            if (DateFilterViewModel.GroupInterval == DateTimeGroupInterval.Year) {
                int? year = (int?)value;
                if (year != null)
                    return new DateTime(year.Value, 1, 1);
            }
            return (DateTime?)value;
        }

        protected override FormatSettings GetRowCellFormatting(DateFilterExportRow row, DateFilterExportColumn col) {
            // The label row keeps the base formatting; value rows use the item's date-time format,
            // or a new default DateTimeFormatViewModel when none is set.
            return row.IsDateFilterTypeRow ? base.GetRowCellFormatting(row, col) : GetDateTimeDimensionFormatSettings(row, col, DateFilterViewModel.DateTimeFormat ?? new DateTimeFormatViewModel());
        }
    }
}
