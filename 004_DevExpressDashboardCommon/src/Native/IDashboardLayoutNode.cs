/*
 * Node of a layout tree: each has a node type, a weight, an item name, an orientation, and child
 * nodes added one at a time.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.Layout;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardLayoutNode {
        DashboardLayoutNodeType NodeType { get; }
        double Weight { get; set; }
        string DashboardItemName { get; set; }
        /// <summary>
        /// Nullable, so a node can leave orientation unset.
        /// </summary>
        DashboardLayoutGroupOrientation? Orientation { get; set; }
        IEnumerable<IDashboardLayoutNode> ChildNodes { get; }
        void AddChildNode(IDashboardLayoutNode node);
    }
}
