// Stand-in for DevExpress.XtraToolbox.ToolboxControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    /// <summary>Shows the items of its selected group in a list view with their images; drags start from it.</summary>
    public class ToolboxControl : Control
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false };
        readonly ImageList images = new ImageList { ImageSize = new Size(48, 48), ColorDepth = ColorDepth.Depth32Bit };
        public ToolboxControl()
        {
            list.LargeImageList = images;
            list.ItemDrag += (s, e) =>
            {
                var item = (e.Item as ListViewItem)?.Tag as ToolboxItem;
                if (item == null) return;
                var start = new ToolboxDragItemStartEventArgs(item);
                DragItemStart?.Invoke(this, start);
                if (start.Cancel) return;
                // The move event reports the pointer on the screen while the item is dragged; the drop event follows the drag.
                QueryContinueDragEventHandler move = (o, q) => DragItemMove?.Invoke(this, new ToolboxDragItemMoveEventArgs(item) { Location = Control.MousePosition });
                list.QueryContinueDrag += move;
                try { list.DoDragDrop(item, DragDropEffects.Copy | DragDropEffects.Move); }
                finally { list.QueryContinueDrag -= move; }
                RaiseDragItemDrop(item, ControlAt(Control.MousePosition));
            };
            list.DoubleClick += (s, e) => { if (list.SelectedItems.Count > 0) ItemDoubleClick?.Invoke(this, new ToolboxItemDoubleClickEventArgs((ToolboxItem)list.SelectedItems[0].Tag)); };
            Controls.Add(list);
            Groups.Changed += (s, e) => Rebuild();
        }
        public ToolboxGroupCollection Groups { get; } = new ToolboxGroupCollection();
        public ToolboxOptionsView OptionsView { get; } = new ToolboxOptionsView();
        public ToolboxOptionsBehavior OptionsBehavior { get; } = new ToolboxOptionsBehavior();
        public ToolboxOptionsMinimizing OptionsMinimizing { get; } = new ToolboxOptionsMinimizing();
        public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
        /// <summary>
        /// Setting the index alone does not refresh the shown items in this stub, because only the
        /// SelectedGroup setter and group changes call Rebuild, whereas the real toolbox shows the
        /// new group.
        /// </summary>
        public int SelectedGroupIndex { get; set; }
        public ToolboxGroup SelectedGroup { get { return SelectedGroupIndex >= 0 && SelectedGroupIndex < Groups.Count ? Groups[SelectedGroupIndex] : null; } set { SelectedGroupIndex = Groups.IndexOf(value); Rebuild(); } }
        public event ToolboxDragItemStartEventHandler DragItemStart;
        public event ToolboxDragItemMoveEventHandler DragItemMove;
        public event ToolboxDragItemDropEventHandler DragItemDrop;
        public event ToolboxItemDoubleClickEventHandler ItemDoubleClick;
        /// <summary>Raises DragItemDrop for an item dropped on a control of the form.</summary>
        public void RaiseDragItemDrop(ToolboxItem item, Control target) { DragItemDrop?.Invoke(this, new ToolboxDragItemDropEventArgs(item, target)); }
        Control ControlAt(Point screen)
        {
            Control c = FindForm();
            while (c != null)
            {
                var child = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible);
                if (child == null) break;
                c = child;
            }
            return c;
        }
        internal void Rebuild()
        {
            list.Items.Clear();
            images.Images.Clear();
            var g = SelectedGroup ?? (Groups.Count > 0 ? Groups[0] : null);
            if (g == null) return;
            foreach (var i in g.Items)
            {
                int index = -1;
                if (i.ImageOptions.Image != null) { images.Images.Add(i.ImageOptions.Image); index = images.Images.Count - 1; }
                // Only OptionsView.ItemViewMode is read in this stub, so the other option objects
                // and StyleController change nothing here, unlike the real toolbox.
                list.Items.Add(new ListViewItem(OptionsView.ItemViewMode == ToolboxItemViewMode.IconOnly ? string.Empty : i.Caption, index) { Tag = i });
            }
        }
    }
}
