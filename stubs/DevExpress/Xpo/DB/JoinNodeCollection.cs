// Stand-in for DevExpress.Xpo.DB.JoinNodeCollection: the nodes joined to a node.
using System.Collections.Generic;
namespace DevExpress.Xpo.DB {
	public class JoinNodeCollection : List<JoinNode> {
	}
}
