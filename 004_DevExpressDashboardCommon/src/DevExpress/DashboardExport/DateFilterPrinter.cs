/*
 * Builds the caption printed for a date filter item from its selected range. The first selected
 * entry holds up to two bounds; each becomes a DateTime, is formatted with the view model's
 * format, and the two strings are merged through the display pattern. ToDateTime and FormatValue
 * both branch on the year group interval, so bounds stored as plain years convert and format the
 * same way.
 */
using DevExpress.DashboardCommon.Printing;
using System.Collections;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Native;
using System;

namespace DevExpress.DashboardExport {
    public class DateFilterPrinter : DashboardFilterElementPrinterBase {
        IList selectedValues;
        DateFilterDashboardItemViewModel dateFilterViewModel;
        ItemViewerClientState clientState;
        /// <summary>
        /// Returning true asks the base printer to wrap the caption text.
        /// </summary>
        protected override bool UseWordWrap { get { return true; } }
        public DateFilterPrinter(DashboardItemServerData serverData, ItemViewerClientState clientState, DashboardFontInfo fontInfo)
            : base(clientState, fontInfo)  {
            dateFilterViewModel = (DateFilterDashboardItemViewModel)serverData.ViewModel;
            selectedValues = serverData.SelectedValues;
            this.clientState = clientState;
        }
        protected override string GetFilterText() {
            if(selectedValues != null) {
                // Only the first selected entry is read. It is a list whose item 0 is the start
                // bound and item 1 the end bound; a missing item leaves that side null and its
                // text empty.
                IList values = (IList)selectedValues[0];
                DateTime? from = values.Count <= 0 ? null : ToDateTime(values[0]);
                DateTime? to = values.Count <= 1 ? null : ToDateTime(values[1]);
                if(from.HasValue || to.HasValue) {
                    DateTimeFormatter formatter = DateTimeFormatter.CreateInstance(dateFilterViewModel.DateTimeFormat ?? new DateTimeFormatViewModel());
                    string fromValue = from.HasValue ? FormatValue(from.Value, formatter) : string.Empty;
                    string toValue = to.HasValue ? FormatValue(to.Value, formatter) : string.Empty;
                    string caption = FilterTextHelper.GetFormattedText(dateFilterViewModel.DisplayTextPattern, fromValue, toValue);
                    var specificState = clientState.SpecificState;
                    // A named period is shown before the range, as "name (range)", unless the name
                    // is empty or already equals the caption.
                    if(specificState.ContainsKey("SelectedPeriodName")) {
                        string periodName = (string)specificState["SelectedPeriodName"];
                        if(!string.IsNullOrEmpty(periodName) && periodName != caption)
                            return string.Format("{0} ({1})", periodName, caption);
                    }
                    return caption;
                }
            }
            // No selection, or a selection with neither bound, prints nothing.
            return string.Empty;
        }
        string FormatValue(DateTime dateTimeValue, DateTimeFormatter formatter) {
            return dateFilterViewModel.GroupInterval == DashboardCommon.DateTimeGroupInterval.Year ? formatter.Format(dateTimeValue.Year) : formatter.Format(dateTimeValue as object);
        }
        DateTime? ToDateTime(object value) {
            // For the year interval a bound arrives as a year number Y and becomes January 1 of Y,
            // so FormatValue can read back its Year; a null bound stays null.
            return dateFilterViewModel.GroupInterval == DashboardCommon.DateTimeGroupInterval.Year ? (int?)value == null ? null : (DateTime?)new DateTime((int)value, 1, 1) : (DateTime?)value;
        }
    }
}
