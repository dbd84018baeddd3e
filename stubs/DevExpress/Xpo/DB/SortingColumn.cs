// Stand-in for DevExpress.Xpo.DB.SortingColumn: an expression to sort by and its direction.
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB {
	public class SortingColumn {
		public SortingColumn(CriteriaOperator property, SortingDirection direction) {
			Property = property;
			Direction = direction;
		}
		public CriteriaOperator Property { get; set; }
		public SortingDirection Direction { get; set; }
	}
}
