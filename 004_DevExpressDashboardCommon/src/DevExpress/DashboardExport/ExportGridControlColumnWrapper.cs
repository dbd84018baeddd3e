/*
 * Stands in for a grid column during export: grouping and moving are always off and the filter
 * mode is always Value. Every other setting is an auto-property that only stores what callers
 * assign, with no drawing or layout behind it.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardExport {
    public class ExportGridControlColumnWrapper : IGridColumn, IBestFitSupportedGridColumn {
        public ExportGridControlColumnWrapper() { }
        /// <summary>
        /// Setters on these fixed properties discard the value, so assigning them has no effect.
        /// </summary>
        bool IGridColumn.AllowGroup {
            get { return false; }
            set { }
        }
        bool IGridColumn.AllowMove {
            get { return false; }
            set { }
        }
        bool IGridColumn.AllowCellMerge { get; set; }
        string IGridColumn.Caption { get; set; }
        DevExpress.DashboardCommon.ViewModel.GridColumnFilterMode IGridColumn.FilterMode {
            get { return GridColumnFilterMode.Value; }
            set { }
        }
        bool IGridColumn.Visible { get; set; }
        int IGridColumn.VisibleIndex { get; set; }
        /// <summary>
        /// These best-fit settings are kept only as assigned values; the wrapper itself never
        /// measures text or computes widths.
        /// </summary>
        string IBestFitSupportedGridColumn.FieldName { get; set; }
        GridColumnDisplayMode IBestFitSupportedGridColumn.DisplayMode { get; set; }
        double IBestFitSupportedGridColumn.DefaultBestCharacterCount { get; set; }
        int IGridColumn.ActualIndex { get; set; }
        double IGridColumn.Weight { get; set; }
        double IGridColumn.FixedWidth { get; set; }
        GridColumnFixedWidthType IGridColumn.WidthType { get; set; }
        bool IBestFitSupportedGridColumn.IgnoreDeltaIndication { get; set; }
        bool IBestFitSupportedGridColumn.ShowStartEndValues { get; set; }
        bool IBestFitSupportedGridColumn.TextIsHidden { get; set; }
    }
}
