/*
 * Creates group, item, tab container and tab page layout nodes, and converts a node against a new
 * node and root, returning a bool.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardLayoutNodeFactory {
        IDashboardLayoutNode CreateGroup();
        IDashboardLayoutNode CreateItem();
        IDashboardLayoutNode CreateTabContainer();
        IDashboardLayoutNode CreateTabPage();
        bool Convert(IDashboardLayoutNode newNode, IDashboardLayoutNode newRoot, IDashboardLayoutNode node);
    }
}
