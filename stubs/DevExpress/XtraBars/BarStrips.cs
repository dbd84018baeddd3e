// Helper of the DevExpress stand-ins (not a DevExpress type): BarStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Builds WinForms tool strips and menus for bar item links.</summary>
    internal static class BarStrips
    {
        public static ToolStrip Create(IEnumerable<BarItemLink> links, bool statusBar)
        {
            var strip = statusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
            Fill(strip.Items, links);
            return strip;
        }
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(CreateItem(link));
            }
        }
        static ToolStripItem CreateItem(BarItemLink link)
        {
            var item = link.Item;
            ToolStripItem view;
            if (item is BarSubItem sub)
            {
                var dd = new ToolStripDropDownButton();
                dd.DropDownOpening += (s, e) => { sub.RaisePopup(); dd.DropDownItems.Clear(); Fill(dd.DropDownItems, sub.ItemLinks); };
                dd.DropDownItems.Add(new ToolStripMenuItem());
                view = dd;
            }
            else if (item is BarButtonItem bb && bb.DropDownControl is PopupMenu menu && bb.ButtonStyle == BarButtonStyle.DropDown)
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => bb.PerformClick(link);
                split.DropDownOpening += (s, e) => { menu.RaisePopup(); split.DropDownItems.Clear(); Fill(split.DropDownItems, menu.AllLinks()); };
                split.DropDownItems.Add(new ToolStripMenuItem());
                view = split;
            }
            else if (item is BarListItem list)
            {
                var dd = new ToolStripDropDownButton();
                dd.DropDownOpening += (s, e) => { dd.DropDownItems.Clear(); for (int i = 0; i < list.Strings.Count; i++) { int index = i; dd.DropDownItems.Add(list.Strings[i], null, (s2, e2) => list.RaiseListItemClick(index)); } };
                dd.DropDownItems.Add(new ToolStripMenuItem());
                view = dd;
            }
            else if (item is BarStaticItem) view = new ToolStripLabel();
            else if (item is BarEditItem edit) view = EditorHost.Create(edit);
            else
            {
                var b = new ToolStripButton();
                b.Click += (s, e) => item.PerformClick(link);
                view = b;
            }
            if (item.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            view.Image = item.ImageOptions.Image;
            item.Views.Add(view);
            item.Refresh();
            return view;
        }
        public static IEnumerable<BarItemLink> Links(BarItemLinkCollection links, LinksInfo infos)
        {
            if (links.Count > 0 || infos.Count == 0) return links;
            var l = new List<BarItemLink>();
            foreach (var i in infos) l.Add(BarItemLink.Create(i.Item, i.BeginGroup));
            return l;
        }
        /// <summary>Menu items for a context menu: clicking one raises the bar item's ItemClick.</summary>
        public static void FillMenu(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (var link in links)
            {
                var item = link.Item;
                if (item == null || item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Image = item.ImageOptions.Image };
                if (item is BarCheckItem c) mi.Checked = c.Checked;
                if (item is BarButtonItem b && b.ButtonStyle == BarButtonStyle.Check) mi.Checked = b.Down;
                if (item is BarSubItem sub) FillMenu(mi.DropDownItems, sub.ItemLinks);
                else mi.Click += (s, e) => item.PerformClick(link);
                target.Add(mi);
            }
        }
    }
}
