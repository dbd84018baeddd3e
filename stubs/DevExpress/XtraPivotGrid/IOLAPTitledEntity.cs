// Stand-in for DevExpress.XtraPivotGrid.IOLAPTitledEntity: an OLAP entity with a caption.
namespace DevExpress.XtraPivotGrid {
	public interface IOLAPTitledEntity {
		string Caption { get; }
	}
}
