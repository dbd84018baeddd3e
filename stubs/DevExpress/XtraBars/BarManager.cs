// Stand-in for DevExpress.XtraBars.BarManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>Shows its bars as tool strips in their dock controls once initialised.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int initializing;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(item, link)); }
        public void BeginInit() { initializing++; }
        /// <summary>
        /// Strips are built only when the last EndInit balances the BeginInit calls; a surplus
        /// EndInit resets the count to zero and builds again, skipping bars that already have a
        /// strip.
        /// </summary>
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Build(); } }
        /// <summary>Puts a tool strip for each bar into the dock control it names.</summary>
        void Build()
        {
            foreach (var item in Items) if (item.Manager == null) item.Manager = this;
            foreach (var bar in Bars)
            {
                if (bar.Manager == null) bar.Manager = this;
                if (bar.ItemLinks.Count == 0) foreach (var info in bar.LinksPersistInfo) bar.ItemLinks.Add(info.Item, info.BeginGroup);
                // A docked bar goes into the first dock control whose WinForms Dock matches its
                // DockStyle; with no such control the bar gets no strip.
                Control host = bar.DockStyle == BarDockStyle.Standalone ? (Control)bar.StandaloneBarDockControl : DockControls.Find(d => d.Dock == ToDock(bar.DockStyle));
                if (host == null || bar.Strip != null) continue;
                var strip = BarStrips.Create(bar.ItemLinks, bar == StatusBar);
                strip.Visible = bar.Visible;
                bar.Strip = strip;
                host.Controls.Add(strip);
                // A host under 10 pixels high grows to the strip's preferred height, capped at 32:
                // a 25-pixel strip gives 25, a 40-pixel one gives 32.
                if (host.Height < 10 && bar.DockStyle != BarDockStyle.Standalone) host.Height = Math.Min(strip.PreferredSize.Height, 32);
            }
        }
        static DockStyle ToDock(BarDockStyle s)
        {
            switch (s) { case BarDockStyle.Top: return DockStyle.Top; case BarDockStyle.Bottom: return DockStyle.Bottom; case BarDockStyle.Left: return DockStyle.Left; case BarDockStyle.Right: return DockStyle.Right; default: return DockStyle.None; }
        }
    }
}
