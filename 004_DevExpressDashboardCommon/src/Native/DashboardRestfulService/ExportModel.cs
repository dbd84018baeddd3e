/*
 * Export input for one item: the state model, which DataService uses for item params and
 * parameters, plus drill-down, filter and selected values.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.DashboardCommon.Printing;

    public class ExportModel {
        public StateModel StateModel { get; set; }
        public IList<DimensionFilterValues> DrillDownFormattableValues { get; set; }
        public IList<DimensionFilterValues> FilterValues { get; set; }
        public IList SelectedValues { get; set; }
    }
}
