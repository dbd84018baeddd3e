// Stand-in for DevExpress.XtraTreeList.TreeList: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils;
    using DevExpress.Utils.DPI;
    using DevExpress.Utils.Gesture;
    using DevExpress.Utils.DirectXPaint;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Data;
    using DevExpress.XtraTreeList.ViewInfo;
    using DevExpress.XtraTreeList.Painter;
    using DevExpress.XtraTreeList.Handler;
    using DevExpress.XtraTreeList.Scrolling;
    using DevExpress.XtraTreeList.Printing;
    using DevExpress.XtraTreeList.Columns;
    /// <summary>A plain tree list: nodes over a bound list, options, view info, painter, handler and scroll info made by virtual factories.</summary>
    public class TreeList : Control, IAppearanceOwner, IDirectXClient, ISupportInitialize {
        TreeListNodes nodes;
        TreeListData data;
        object dataSource;
        TreeListOptionsView optionsView;
        TreeListViewInfo viewInfo;
        TreeListPainter painter;
        TreeListHandler handler;
        ScrollInfo scrollInfo;
        TreeListAppearanceCollection appearance;
        TreeListPrinter printer;
        UserLookAndFeel elementsLookAndFeel;
        TreeListFilteringService filteringService;
        DirectXProvider directXProvider = new DirectXProvider();
        DirectXScroller directXScroller = new DirectXScroller();
        int initCount, lockListChanged, nodeIdCounter;
        public TreeList() {
            LookAndFeel = new UserLookAndFeel(this);
            CreateAllOptions();
            nodes = CreateNodes();
        }
        // options and parts
        protected virtual void CreateAllOptions() { optionsView = CreateOptionsView(); }
        protected virtual TreeListOptionsView CreateOptionsView() { return new TreeListOptionsView(this); }
        public TreeListOptionsView OptionsView { get { return optionsView; } }
    public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public UserLookAndFeel LookAndFeel { get; }
        protected virtual UserLookAndFeel CreateElementsLookAndFeel() { return new UserLookAndFeel(this); }
        public UserLookAndFeel ElementsLookAndFeel { get { return elementsLookAndFeel ?? (elementsLookAndFeel = CreateElementsLookAndFeel()); } }
        protected virtual TreeListViewInfo CreateViewInfo() { return new TreeListViewInfo(this); }
        public TreeListViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        protected virtual TreeListPainter CreatePainter() { return new TreeListPainter(); }
        protected TreeListPainter Painter { get { return painter ?? (painter = CreatePainter()); } }
        protected virtual TreeListHandler CreateHandler() { return new TreeListHandler(this); }
        protected TreeListHandler Handler { get { return handler ?? (handler = CreateHandler()); } }
        protected virtual ScrollInfo CreateScrollInfo() { return new ScrollInfo(this); }
        protected ScrollInfo ScrollInfo { get { if(scrollInfo == null) { scrollInfo = CreateScrollInfo(); InitScrollInfo(); } return scrollInfo; } }
        protected virtual void InitScrollInfo() { }
        protected virtual TreeListAppearanceCollection CreateAppearances() { return new TreeListAppearanceCollection(this); }
        public TreeListAppearanceCollection Appearance { get { return appearance ?? (appearance = CreateAppearances()); } }
        public TreeListAppearanceCollection AppearancePrint { get { return Printer.PrintAppearance; } }
        protected virtual TreeListPrinter CreatePrinter() { return new TreeListPrinter(this); }
        protected TreeListPrinter Printer { get { return printer ?? (printer = CreatePrinter()); } }
        protected TreeListFilteringService FilteringService { get { return filteringService ?? (filteringService = new TreeListFilteringService(this)); } }
        protected ScaleHelper ScaleDPI { get; } = new ScaleHelper();
        protected DirectXProvider GetDirectXProvider() { return directXProvider; }
        DirectXProvider IDirectXClient.DirectXProvider { get { return directXProvider; } }
        DirectXScroller IDirectXClient.GetDirectXScroller() { return directXScroller; }
        void IDirectXClient.Render() { Invalidate(); }
        // initialization
        public void BeginInit() { initCount++; }
        bool loaded;
        public void EndInit() { if(--initCount == 0 && IsHandleCreated) RaiseLoaded(); }
        void RaiseLoaded() { loaded = true; OnLoaded(); }
        public bool IsLoading { get { return initCount > 0; } }
        public bool IsInitialized { get { return initCount == 0; } }
        protected bool IsDesignMode { get { return DesignMode; } }
        protected virtual void OnLoaded() { LayoutChanged(); }
        /// <summary>The control counts as loaded once its handle exists and initialization has ended.</summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if(!loaded && IsInitialized) RaiseLoaded(); }
        public void LayoutChanged() { if(IsLoading) return; Invalidate(); }
        protected void OnPropertyChanged() { }
        protected new bool IsRightToLeft { get { return RightToLeft == RightToLeft.Yes; } }
        // data
        public object DataSource { get { return dataSource; } set { if(dataSource == value) return; dataSource = value; DoDataSourceChanged(); } }
        /// <summary>
        /// DataMember is stored but never read: LoadDataSource binds to the IList, or to the list
        /// an IListSource gives. The real control uses DataMember to pick a list inside the data
        /// source.
        /// </summary>
        public string DataMember { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string ChildListFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public string CheckBoxFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public string HierarchyFieldName { get; set; }
        public string TreeViewFieldName { get; set; }
        public string AutoFillFieldName { get; set; }
        public TreeListColumn HierarchyColumn { get; set; }
        public TreeListColumn TreeViewColumn { get; set; }
        public TreeListColumn AutoFillColumn { get; set; }
        public virtual bool EnableDynamicLoading { get; set; }
        protected TreeListData Data { get { return data; } }
        protected bool IsUnboundMode { get { return dataSource == null; } }
        protected virtual ListData CreateListData(IList data) { return new ListData(this, data); }
        protected virtual HierarchicalListData CreateHierarchicalListData(IList data) { return new HierarchicalListData(this, data); }
        protected virtual void DoDataSourceChanged() { LoadDataSource(true, true); }
        /// <summary>Wraps the bound list and makes one root node per record whose parent key is not found (or all records when there is no key field).</summary>
        protected virtual void LoadDataSource(bool reload = false, bool canLoadNodes = false) {
            IList list = dataSource as IList ?? (dataSource as IListSource)?.GetList();
            data = list == null ? null : CreateListData(list);
            OnColumnInfosPopulated();
            OnNodesLoading();
            nodes = CreateNodes();
            nodeIdCounter = 0;
            if(data != null) {
                var byKey = new Dictionary<object, TreeListNode>();
                var created = new List<TreeListNode>();
                for(int i = 0; i < data.DataList.Count; i++) {
                    object parentKey = data.GetValue(i, ParentFieldName);
                    // A record joins a parent only if that parent's record came earlier in the
                    // list. Otherwise it becomes a root. For example, take the rows (ID 1,
                    // ParentID 2) and then (ID 2, ParentID 0): both end up as roots here, while
                    // the real control links them by key whatever their order.
                    TreeListNodes owner = parentKey != null && byKey.TryGetValue(parentKey, out TreeListNode parent) ? parent.Nodes : nodes;
                    TreeListNode node = CreateNode(nodeIdCounter++, owner);
                    owner.AddNode(node);
                    object key = data.GetValue(i, KeyFieldName);
                    if(key != null && !byKey.ContainsKey(key)) byKey.Add(key, node);
                }
            }
            OnNodesLoaded();
            LayoutChanged();
        }
        protected virtual void OnColumnInfosPopulated() { }
        protected virtual void OnNodesLoading() { }
        protected virtual void OnNodesLoaded() { }
        protected virtual void OnSourceItemChanged(int id, PropertyDescriptor descriptor) { }
        protected void BeginLockListChanged() { lockListChanged++; }
        protected void CancelLockListChanged() { lockListChanged--; }
        protected bool IsFocusedNodeDataModified { get; set; }
        protected virtual void SetNodeValue(TreeListNode node, object columnId, object val, bool initEdit) {
            if(data == null || node == null) return;
            data.SetValue(node.Id, data.GetColumnNameByColumnID(columnId), val);
        }
        protected virtual void PostEditor(bool causeValidation) { }
        protected void RefreshRowsInfo() { Invalidate(); }
        // nodes
        public TreeListNodes Nodes { get { return nodes; } }
        protected virtual TreeListNodes CreateNodes() { return new TreeListNodes(this); }
        protected virtual TreeListNode CreateNode(int nodeID, TreeListNodes owner) { return new TreeListNode(nodeID, owner); }
        internal TreeListNode CreateNodeInternal(TreeListNodes owner) { return CreateNode(nodeIdCounter++, owner); }
        public TreeListNodesIterator NodesIterator { get { return new TreeListNodesIterator(this); } }
        /// <summary>
        /// FocusedNode and TopVisibleNodeIndex are plain values in this stub. Setting them raises
        /// no focus events and does not scroll the view, unlike the real control.
        /// </summary>
        public TreeListNode FocusedNode { get; set; }
        protected RowInfo FocusedRow { get { return ViewInfo.RowsInfo.FirstOrDefault(r => r.Node == FocusedNode); } }
        public int TopVisibleNodeIndex { get; set; }
        public int LeftCoord { get; set; }
        public TreeListNode FindNodeByKeyID(object keyID) {
            if(data == null) return null;
            foreach(TreeListNode node in NodesIterator.All)
                if(Equals(data.GetValue(node.Id, KeyFieldName), keyID)) return node;
            return null;
        }
        public int GetVisibleIndexByNode(TreeListNode node) {
            int index = 0;
            foreach(TreeListNode n in NodesIterator.Visible) { if(n == node) return index; index++; }
            return -1;
        }
        protected virtual void OnAfterAddingNode(TreeListNode node) { }
        protected virtual void OnAfterDeletingNodes(IEnumerable<int> ids) { }
        protected virtual void RaiseAfterCollapse(TreeListNode node) { }
        protected virtual void RaiseAfterExpand(TreeListNode node) { }
        protected virtual void OnEndSorting(bool makeFocusedNodeVisible) { }
        // filtering
        protected virtual void OnColumnFilterModeChanged() { }
        protected virtual void OnActiveFilterCriteriaChanged() { }
        protected virtual void OnActiveFilterEnabledChanged() { }
        protected virtual void OnActiveFilterChanged() { }
        // events
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        protected virtual void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); }
        // layout, scrolling, painting
        protected virtual int ClientWidth { get { return ClientSize.Width; } }
        protected bool IsAutoWidth { get; set; }
        protected bool IsPixelScrolling { get; set; }
        protected bool IsHScrollBarVisible { get { return ScrollInfo.HScrollVisible; } }
        protected bool IsVScrollBarVisible { get { return ScrollInfo.VScrollVisible; } }
        /// <summary>
        /// This is always false here, so CalculateScrollBars never shows the horizontal bar. The
        /// real control shows it when the columns are wider than the view and auto width is off.
        /// </summary>
        protected virtual bool CanShowHScrollBarCore() { return false; }
        protected bool CanShowHScrollBar() { return CanShowHScrollBarCore(); }
        protected void CalculateScrollBars() { ScrollInfo.HScrollVisible = CanShowHScrollBar(); }
        protected virtual void ScrollVerticalEx(Rectangle scrollableRows, int delta) { Invalidate(scrollableRows); }
        public virtual void InvalidateRow(RowInfo rowInfo) { if(rowInfo != null) Invalidate(rowInfo.Bounds); }
        protected virtual void InvalidateRows(Rectangle bounds) { Invalidate(bounds); }
        protected virtual void OnScaleTreeListCore(ScaleHelper scaleHelper) { }
        protected virtual void OnLookAndFeel_StyleChanged(object sender, EventArgs e) { LayoutChanged(); }
        protected virtual void DoDpiChange(int deviceDpiOld, int deviceDpiNew) { }
        protected override void OnPaint(PaintEventArgs e) {
            using(var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics)) {
                ViewInfo.CalcViewInfo();
                Painter.Draw(ViewInfo, cache);
            }
        }
        // touch
        protected virtual void OnHorizontalTouchScroll(GestureArgs info, Point delta, ref Point overPan) { LeftCoord -= delta.X; }
        protected virtual void OnTouchScroll(GestureArgs info, Point delta, ref Point overPan) { TopVisibleNodeIndex = Math.Max(0, TopVisibleNodeIndex - delta.Y); }
        protected virtual void OnTouchZoom(GestureArgs info, Point center, double zoomDelta) { }
        protected virtual GestureAllowArgs[] CheckAllowGestures(Point point) { return GestureAllowArgs.None; }
        protected bool CanStartTouchScrolling(TreeListHitTest hitTest) { return hitTest != null; }
        // printing
        protected virtual void ShowPrintPreviewCore() { }
        protected virtual void ShowRibbonPrintPreviewCore() { }
        protected virtual void PrintCore() { }
        protected virtual void PrintDialogCore() { }
    }
}
