// Stand-in for DevExpress.XtraPivotGrid.PivotArea: the area a pivot field is placed in.
namespace DevExpress.XtraPivotGrid {
	public enum PivotArea {
		RowArea,
		ColumnArea,
		FilterArea,
		DataArea
	}
}
