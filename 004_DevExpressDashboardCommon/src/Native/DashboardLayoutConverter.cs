/*
 * Copies a dashboard layout tree into new nodes made by a factory, depth first. Each source node
 * gets a new node of the matching kind, which the factory fills and approves. The new node is then
 * attached to the new parent and given the same dashboard item name, and its children are
 * converted under it.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.DashboardCommon.Layout;
    using System;

    public static class DashboardLayoutConverter
    {
        /// <summary>
        /// newRoot is the parent in the new tree and null at the top. When factory.Convert fails,
        /// that node and all its children are dropped. Unlisted node types become items.
        /// </summary>
        private static IDashboardLayoutNode Convert(IDashboardLayoutNode newRoot, IDashboardLayoutNode node, IDashboardLayoutNodeFactory factory)
        {
            IDashboardLayoutNode newNode;
            if (node == null)
            {
                return null;
            }
            switch (node.NodeType)
            {
                case DashboardLayoutNodeType.Group:
                    newNode = factory.CreateGroup();
                    break;

                case DashboardLayoutNodeType.TabContainer:
                    newNode = factory.CreateTabContainer();
                    break;

                case DashboardLayoutNodeType.Page:
                    newNode = factory.CreateTabPage();
                    break;

                default:
                    newNode = factory.CreateItem();
                    break;
            }
            // Runs before AddChildNode, so a rejected node is never attached to the new parent.
            if (!factory.Convert(newNode, newRoot, node))
            {
                return null;
            }
            if (newRoot != null)
            {
                newRoot.AddChildNode(newNode);
            }
            newNode.DashboardItemName = node.DashboardItemName;
            foreach (IDashboardLayoutNode child in node.ChildNodes)
            {
                Convert(newNode, child, factory);
            }
            return newNode;
        }

        public static IDashboardLayoutNode Convert(IDashboardLayoutNode node, IDashboardLayoutNodeFactory factory) => 
            Convert(null, node, factory);
    }
}
