// Stand-in for DevExpress.Xpo.DB.SortingDirection: the order of a sort column.
namespace DevExpress.Xpo.DB {
	public enum SortingDirection { Ascending, Descending }
}
