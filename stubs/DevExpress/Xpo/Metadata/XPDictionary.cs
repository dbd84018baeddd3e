// Stand-in for DevExpress.Xpo.Metadata.XPDictionary: the XPO metadata dictionary; holds the custom functions its criteria may use.
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.Xpo.Metadata {
	public class XPDictionary {
		public CustomFunctionCollection CustomFunctionOperators { get; } = new CustomFunctionCollection();
	}
}
