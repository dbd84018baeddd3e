// Stand-in for DevExpress.Data.Browsing.Design.INode: a node of a data member tree: its child nodes, and whether it is a placeholder for children not loaded yet.
using System.Collections;
namespace DevExpress.Data.Browsing.Design {
	public interface INode {
		IList ChildNodes { get; }
		bool IsDummyNode { get; }
	}
}
