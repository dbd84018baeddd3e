// Stand-in for DevExpress.Data.Browsing.Design.PickManagerBase: the helpers of data member trees the parts call.
using System.Collections;
using System.Linq;
namespace DevExpress.Data.Browsing.Design {
	public static class PickManagerBase {
		public static bool ContainsDummyNode(IList nodes) {
			return nodes != null && nodes.OfType<INode>().Any(node => node.IsDummyNode);
		}
	}
}
