// Stand-in for DevExpress.DataAccess.DataFederation.JoinType: how a sub-node is joined.
namespace DevExpress.DataAccess.DataFederation {
	public enum JoinType { Inner }
}
