// Own type of DashboardCommon, missing from the fragment: the view model of a grid column.
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class GridColumnViewModel {
		public string Caption { get; set; }
		public string DataId { get; set; }
		public string DataAttributeId { get; set; }
		public GridColumnType ColumnType { get; set; }
		public bool AllowCellMerge { get; set; }
		public GridColumnDisplayMode DisplayMode { get; set; }
		public GridColumnFilterMode GridColumnFilterMode { get; set; }
		public GridColumnHorzAlignment HorzAlignment { get; set; }
		public string UriPattern { get; set; }
	}
}
