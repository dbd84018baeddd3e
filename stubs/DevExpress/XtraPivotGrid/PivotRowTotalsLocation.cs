// Stand-in for DevExpress.XtraPivotGrid.PivotRowTotalsLocation: where row totals are shown.
namespace DevExpress.XtraPivotGrid {
	public enum PivotRowTotalsLocation { Near, Far, Tree }
}
