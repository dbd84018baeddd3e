// Stand-in for DevExpress.DataAccess.DataFederation.SourceNode: a query node that reads one source.
namespace DevExpress.DataAccess.DataFederation {
	public class SourceNode : IJoinNode {
		public Source Source { get; set; }
	}
}
