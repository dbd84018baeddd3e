/*
 * String names for the slots a data item can occupy, such as rows, columns, values, arguments,
 * series, panes and a hidden slot. Each value equals its member name exactly.
 */
namespace DevExpress.DashboardCommon.Native {
    public static class DataItemContainerKind {
        public const string MasterFilterDimension = "MasterFilterDimension";
        public const string Hidden = "Hidden";
        public const string Column = "Column";
        public const string Row = "Row";
        public const string Value = "Value";
        public const string Argument = "Argument";
        public const string Pane = "Pane";
        public const string Series = "Series";
        public const string SeriesDimension = "SeriesDimension";
        public const string Dimension = "Dimension";
        public const string Measure = "Measure";
        public const string GridColumn = "GridColumn";
    }
}
