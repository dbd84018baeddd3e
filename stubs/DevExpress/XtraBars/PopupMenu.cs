// Stand-in for DevExpress.XtraBars.PopupMenu: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A context menu of bar items shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// Only stored: the ContextMenuStrip ignores it, whereas DevExpress draws large images
        /// beside the text under LargeImagesText.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool Visible { get; private set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        ContextMenuStrip shown;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
        internal IEnumerable<BarItemLink> AllLinks() { return BarStrips.Links(ItemLinks, LinksPersistInfo); }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void ShowPopup(Point screenPoint)
        {
            RaisePopup();
            HidePopup();
            shown = new ContextMenuStrip();
            BarStrips.FillMenu(shown.Items, AllLinks());
            shown.Closed += (s, e) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); };
            Visible = true;
            shown.Show(screenPoint);
        }
        public void HidePopup() { shown?.Close(); shown = null; }
        public void BeginInit() { }
        /// <summary>Takes the designed links into ItemLinks, so that callers can walk them.</summary>
        public void EndInit() { if (ItemLinks.Count == 0) foreach (var i in LinksPersistInfo) ItemLinks.Add(i.Item, i.BeginGroup); }
    }
}
