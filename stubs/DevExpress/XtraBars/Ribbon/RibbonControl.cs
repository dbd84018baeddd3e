// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    using DevExpress.XtraBars;
    /// <summary>A ribbon: pages, page categories, items, repository items, a status bar and a bar manager.</summary>
    public class RibbonControl : Control, ISupportInitialize {
        public RibbonControl() { Manager = new BarManager { Form = this }; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public BarItems Items { get { return Manager.Items; } }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public BarManager Manager { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public bool AutoHideEmptyItems { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
