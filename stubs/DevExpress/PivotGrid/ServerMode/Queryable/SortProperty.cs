// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.SortProperty: a sort expression and its direction.
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class SortProperty {
		public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }
		public CriteriaOperator Property { get; set; }
		public SortingDirection Direction { get; set; }
	}
}
