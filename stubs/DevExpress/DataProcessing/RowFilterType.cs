// Stand-in for DevExpress.DataProcessing.RowFilterType: whether the rows of a row filter are kept or dropped.
namespace DevExpress.DataProcessing {
	public enum RowFilterType { Include, Exclude }
}
