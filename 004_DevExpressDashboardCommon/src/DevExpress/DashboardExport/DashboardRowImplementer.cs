/*
 * Abstract base for exported dashboard rows, exposed to export helpers through IRowBase.
 * Subclasses set flags for the row kind, its level and format, and the filter or parameter values
 * it carries.
 */
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraExport.Helpers;

namespace DevExpress.DashboardExport {
    public abstract class DashboardRowImplementer : IRowBase {
        /// <summary>
        /// Always -1, because these rows map to no data source row.
        /// </summary>
        int IRowBase.DataSourceRowIndex { get { return -1; } }
        public bool IsGroupRow { get; set; }
        public int Level { get; set; }
        public int LogicalPosition { get; set; }
        public FormatSettings FormatSettings { get; set; }
        public bool IsDataAreaRow { get; set; }
        public bool IsFilterNameRow { get; set; }
        public bool IsFilterValuesRow { get; set; }
        public bool IsParametersNameRow { get; set; }
        public bool IsParametersValuesRow { get; set; }
        public bool IsEmptyRow { get; set; }
        public DimensionFilterValues FilterValues { get; set; }
        public DashboardExportParametersValues ParametersValues { get; set; }
        protected DashboardRowImplementer() { }
        /// <summary>
        /// Reported level is just the settable Level property.
        /// </summary>
        int IRowBase.GetRowLevel() {
            return Level;
        }
    }
}
