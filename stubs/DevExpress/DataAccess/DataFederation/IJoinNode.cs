// Stand-in for DevExpress.DataAccess.DataFederation.IJoinNode: a node of a federation query (a source, a select over joined nodes, or a union).
namespace DevExpress.DataAccess.DataFederation {
	public interface IJoinNode {
	}
}
