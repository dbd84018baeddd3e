/*
 * A data-tree node for expression fields: it is labeled with a localized name, reports the
 * ExpressionFields node type and is always shown expanded.
 */
using DevExpress.Data.Browsing.Design;
using DevExpress.DashboardCommon.Localization;
namespace DevExpress.DashboardCommon.Native {
	public class ExpressionsNode : DataNode {
		public override DataNodeType NodeType { get { return DataNodeType.ExpressionFields; } }
		public override string DisplayName { get { return DashboardLocalizer.GetString(DashboardStringId.ExpressionFieldsTreeItemName); } set {} }
		public override bool AlwaysExpanded { get { return true; } }
		public ExpressionsNode(PickManager pickManager)
			: base(pickManager) {
		}
	}
}
