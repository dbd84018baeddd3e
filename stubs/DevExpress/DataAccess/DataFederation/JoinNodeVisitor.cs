// Stand-in for DevExpress.DataAccess.DataFederation.JoinNodeVisitor<T>: hands a query node to the Visit overload of its kind.
using System;
namespace DevExpress.DataAccess.DataFederation {
	public abstract class JoinNodeVisitor<T> {
		public T Process(IJoinNode node) {
			if(node is SourceNode) return Visit((SourceNode)node);
			if(node is SelectNode) return Visit((SelectNode)node);
			if(node is UnionNode) return Visit((UnionNode)node);
			throw new NotSupportedException();
		}
		protected abstract T Visit(SourceNode sourceNode);
		protected abstract T Visit(SelectNode selectNode);
		protected abstract T Visit(UnionNode unionNode);
	}
}
