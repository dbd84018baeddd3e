// Stand-in for DevExpress.DataAccess.DataFederation.UnionType: whether a union keeps duplicate rows.
namespace DevExpress.DataAccess.DataFederation {
	public enum UnionType { Union }
}
