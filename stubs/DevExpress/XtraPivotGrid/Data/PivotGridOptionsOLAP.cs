// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridOptionsOLAP: the OLAP options of a pivot grid.
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridOptionsOLAP {
		public bool FilterByUniqueName { get; set; }
	}
}
