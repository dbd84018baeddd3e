/*
 * Implements a dashboard item that owns a collection of tab pages. It keeps each page's
 * TabContainer reference pointing at the item and mirrors the pages into the owning dashboard's
 * TabPages collection. Collection changes update both immediately. When the item moves between
 * dashboards, its pages are removed from the old dashboard and added to the new one. The item
 * cannot be placed inside a group or tab page.
 */
using System;
using System.Drawing.Design;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess;
using System.ComponentModel;

namespace DevExpress.DashboardCommon {
    [DashboardItemType("TABCONTAINER")]
    public class TabContainerDashboardItem : DashboardItem {
        /// <summary>
        /// Created in the constructor over tabPages, so it works on the same collection the item
        /// exposes.
        /// </summary>
        CollectionPrefixCaptionGenerator<DashboardTabPage> pageCaptionGenerator;
        DashboardTabPageCollection tabPages = new DashboardTabPageCollection();
        protected internal override bool IsGroup { get { return false; } }

        [Editor("DevExpress.DashboardWin.Design.TabPagesCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [Description("Provides access to the collection of tab pages stored in the tab container.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("General")]
        public DashboardTabPageCollection TabPages {
            get { return tabPages; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDashboardItemContainer ParentContainer { get { return null; } }
        protected internal override string CaptionPrefix { 
            get { return DashboardLocalizer.GetString(DashboardStringId.DefaultNameTabContainerItem); }
        }

        public TabContainerDashboardItem() {
            pageCaptionGenerator = new CollectionPrefixCaptionGenerator<DashboardTabPage>(tabPages);
            tabPages.CollectionChanged += OnTabPagesCollectionChanged;
        }
        public DashboardTabPage CreateTabPage() {
            DashboardTabPage newPage = new DashboardTabPage();
            // Adding the page triggers OnTabPagesCollectionChanged, so the page already has its
            // TabContainer set and is registered with the dashboard when returned.
            tabPages.Add(newPage);
            return newPage;
        }
        protected internal override DashboardItemViewModel CreateViewModel() {
            return new TabContainerDashboardItemViewModel(this);
        }
        protected internal override void LoadFromXmlInternal(XElement element) {
            base.LoadFromXmlInternal(element);
            tabPages.LoadFromXml(element);
        }
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            tabPages.SaveToXml(element);
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                tabPages.CollectionChanged -= OnTabPagesCollectionChanged;
            }
            base.Dispose(disposing);
        }
        void OnTabPagesCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<DashboardTabPage> e) {
            // A removed page is detached only if it still points to this container, so a page
            // already moved to another container keeps its new owner.
            foreach(var page in e.RemovedItems)
                if(page.TabContainer == this)
                    page.TabContainer = null;
            foreach(var page in e.AddedItems)
                page.TabContainer = this;
            // While the item has no dashboard, pages are only linked to the container;
            // DashboardChanged registers them once a dashboard is set.
            if(Dashboard != null) {
                Dashboard.TabPages.AddRange(e.AddedItems);
                Dashboard.TabPages.RemoveRange(e.RemovedItems);
            }
        }
        protected override void DashboardChanging() {
            base.DashboardChanging();
            // Runs while the old dashboard is still assigned, so its TabPages loses exactly this
            // container's pages.
            if(Dashboard != null)
                Dashboard.TabPages.RemoveRange(tabPages);
        }
        protected override void DashboardChanged() {
            base.DashboardChanged();
            if(Dashboard != null)
                Dashboard.TabPages.AddRange(tabPages);
        }
        protected override void CheckParentContainer(IDashboardItemContainer container) {
            if(container != null)
                throw new InvalidOperationException("Cannot add a tab container to a group or a tab page.");
        }
        internal override DashboardLayoutNode CreateDashboardLayoutNode(double weight) {
            // The layout node is created with an empty page array.
            return new DashboardLayoutTabContainer(this, weight, new DashboardLayoutTabPage[] { });
        }
    }
}
