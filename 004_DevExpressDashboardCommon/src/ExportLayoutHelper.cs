/*
 * Rebuilds the client areas of dashboard items from the layout tree. UpdateItemClientStates
 * collects the items, including the tab pages of tab containers, and keeps those whose names the
 * viewer state already holds. It then takes the tallest existing caption height, clears the state
 * and passes the root to CreateItemArea. CreateItemArea descends through layout groups
 * recursively. It divides each group's size among its children by weight along the group's
 * orientation, trims item padding, group padding and the caption strip, and records caption and
 * viewer areas for the kept items.
 */
namespace DevExpress.DashboardCommon {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using DevExpress.DashboardCommon.Layout;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DataProcessing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;

    internal static class ExportLayoutHelper {
        static IEnumerable<DashboardItem> GetAllDashboardItems(IEnumerable<DashboardItem> items) {
 // Only one level: the direct TabPages of containers in the input are appended to the input.
 return items.Concat(items.Where(g => g is TabContainerDashboardItem).Cast<TabContainerDashboardItem>().SelectMany(container => container.TabPages));
        }

        public static void UpdateItemClientStates(ViewerState viewerState, System.Collections.Generic.IEnumerable<DashboardItem> dashboardItems, DashboardLayoutGroup root) {
            var captionAreaHeights = EnumerableHelper.NotNull(viewerState.ItemsState.Values.Select(state => state.CaptionArea)).Select(area=>area.Height);
            // Every captioned item gets this one height: the largest among the existing caption
            // areas, or 0 when there are none.
            var captionHeight = captionAreaHeights.Count() > 0  ? captionAreaHeights.Max() : 0;
            var items = GetAllDashboardItems(dashboardItems);       
            // This filter and the caption height both read ItemsState, so they must run before the
            // Clear below, which removes the entries they depend on.
            var reachedItems = items.Where(item => viewerState.ItemsState.ContainsKey(item.ComponentName)).ToList();
            
            viewerState.ItemsState.Clear();
            CreateItemArea(root, reachedItems, viewerState.Size, viewerState.ItemsState, viewerState.ItemPadding, viewerState.GroupPadding, 0, 0, captionHeight);
        }

        public static void CreateItemArea(
            DashboardLayoutGroup root, 
            IEnumerable<DashboardItem> items,
            Size size, 
            IDictionary<string, ItemViewerClientState> itemState, 
            DashboardItemPadding itemPadding, 
            DashboardItemPadding groupPadding, 
            int parentLeft, 
            int parentTop,
            int captionHeight) {
            if(root != null) {
                // If all child weights are zero, the share computed below is NaN and
                // Convert.ToInt32 throws OverflowException.
                double fullWeight = root.ChildNodes.Select(node => node.Weight).Sum();
                int left = parentLeft;
                int top = parentTop;
                foreach(var node in root.ChildNodes) {
                    int height = size.Height;
                    int width = size.Width;
                    // The node's origin is captured before left and top advance for the next
                    // sibling.
                    int itemLeft = left;
                    int itemTop = top;
                    DashboardLayoutNodeType type = ((DevExpress.DashboardCommon.Native.IDashboardLayoutNode)node).NodeType;
                    // Page nodes keep the full parent size and do not move the offset, so they all
                    // occupy the same rectangle.
                    if (type != DashboardLayoutNodeType.Page) {
                        if(root.Orientation == OrientationType.Vertical) {
                            // Example: a height of 600 split by weights 1 and 2 gives 200 and 400,
                            // with the second slice starting 200 lower. Each share is rounded on
                            // its own, so three equal weights over 100 give 33 each and the slices
                            // cover only 99.
                            height = System.Convert.ToInt32(height * node.Weight / fullWeight);
                            top += height;
                        } else {
                            width = System.Convert.ToInt32(width * node.Weight / fullWeight);
                            left += width;
                        }
                    }
                    // A tab container node gets no entry of its own; if it is a group, its
                    // children are still laid out below.
                    if (type != DashboardLayoutNodeType.TabContainer) {
                        var dashboardItem = node.DashboardItem;
                        if (dashboardItem != null) {
                            string itemName = dashboardItem.ComponentName;

                            // A group without a caption is not padded, so its children get its
                            // whole slot. Padding on an axis applies only when it is smaller than
                            // that size: a width of 10 with padding of 4 and 6 stays 10, at the
                            // same left.
                            if (!dashboardItem.IsGroup || dashboardItem.ShowCaption) {
                                DashboardItemPadding padding = itemPadding;
                                if (dashboardItem.ParentContainer != null)
                                    padding += groupPadding;
                                int widthPadding = padding.Left + padding.Right;
                                if (widthPadding < width) {
                                    width -= widthPadding;
                                    itemLeft += padding.Left;
                                }
                                int heightPadding = padding.Top + padding.Bottom;
                                if (heightPadding < height) {
                                    height -= heightPadding;
                                    itemTop += padding.Top;
                                }
                            }
                            ClientArea caption = null;
                            // The caption strip is taken from the top of the padded area, and the
                            // viewer area gets what remains below it.
                            if (dashboardItem.ShowCaption) {
                                caption = new ClientArea { Top = itemTop, Left = itemLeft, Height = captionHeight, Width = width };
                                itemTop += captionHeight;
                                height -= captionHeight;
                            }                          
                            ClientArea item = new ClientArea { Height = height, Width = width, Left = itemLeft, Top = itemTop };
                            // Only items kept by the caller get an entry; Add throws if the same
                            // name is reached twice in the tree.
                            if(items.Any(i => i.ComponentName == node.DashboardItem.ComponentName)) {
                                itemState.Add(itemName, new ItemViewerClientState() { CaptionArea = caption, ViewerArea = item });
                            }
                        }
                    }
                    DashboardLayoutGroup group = node as DashboardLayoutGroup;
                    if (group != null) {                   
                        // Child groups are laid out inside this node's padded area, without its
                        // caption strip, starting at its adjusted origin.
                        CreateItemArea(
                            group,
                            items,
                            new Size(width, height),
                            itemState, 
                            itemPadding, 
                            groupPadding,
                            itemLeft, 
                            itemTop,
                            captionHeight
                            );
                    }
                }
            }
        }
    }
}
