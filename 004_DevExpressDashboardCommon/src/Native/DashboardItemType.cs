/*
 * String identifiers for every dashboard item kind, from grids and charts to maps, filter
 * elements, containers and custom items. Each value is its member name in upper case without
 * separators, so a new entry should follow that pattern.
 */
namespace DevExpress.DashboardCommon.Native {
    public static class DashboardItemType {
        public const string Grid = "GRID";
        public const string Chart = "CHART";
        public const string RangeFilter = "RANGEFILTER";
        public const string Pie = "PIE";
        public const string Gauge = "GAUGE";
        public const string Card = "CARD";
        public const string Pivot = "PIVOT";
        public const string Image = "IMAGE";
        public const string BoundImage = "BOUNDIMAGE";
        public const string Text = "TEXT";
        public const string ChoroplethMap = "CHOROPLETHMAP";
        public const string GeoPointMap = "GEOPOINTMAP";
        public const string BubbleMap = "BUBBLEMAP";
        public const string PieMap = "PIEMAP";
        public const string Combobox = "COMBOBOX";
        public const string ListBox = "LISTBOX";
        public const string TreeView = "TREEVIEW";
        public const string DateFilter = "DATEFILTER";
        public const string Group = "GROUP";
        public const string TabContainer = "TABCONTAINER";
        public const string TabPage = "TABPAGE";
        public const string ScatterChart = "SCATTERCHART";
        public const string Treemap = "TREEMAP";
        /// <summary>
        /// The one exception to the naming pattern: the value adds ITEM, giving CUSTOMITEM rather
        /// than CUSTOM.
        /// </summary>
        public const string Custom = "CUSTOMITEM";
    }
}
