// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Shows its pages as tabs, each a tool strip of the page's groups; its items live in its bar manager.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        int initializing;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        public RibbonControl()
        {
            Manager = new BarManager { Form = this };
            Dock = DockStyle.Top;
            Height = 100;
            Controls.Add(tabs);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            SearchEditItem = new BarEditItem { Name = "SearchEditItem" };
        }
        public BarManager Manager { get; }
        public BarItems Items { get { return Manager.Items; } }
        /// <summary>
        /// Build never reads these, so category pages get no tab, unlike DevExpress, which shows
        /// them as contextual tabs.
        /// </summary>
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool AutoHideEmptyItems { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }
        public bool AutoSizeItems { get; set; }
        public DevExpress.Utils.DefaultBoolean DrawGroupCaptions { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public void BeginInit() { initializing++; }
        /// <summary>
        /// Tabs are built only when the outermost EndInit runs. Pages or links added later stay
        /// hidden until EndInit runs again, unlike DevExpress, which updates at once.
        /// </summary>
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Build(); } }
        void Build()
        {
            tabs.TabPages.Clear();
            foreach (var item in Items) if (item.Manager == null) item.Manager = Manager;
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text ?? page.Name) { Tag = page, Visible = page.Visible };
                var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(24, 24) };
                foreach (var g in page.Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    BarStrips.Fill(strip.Items, g.ItemLinks);
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            StatusBar?.Build();
        }
    }
}
