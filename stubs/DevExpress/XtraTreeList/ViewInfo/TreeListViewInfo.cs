// Stand-in for DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    /// <summary>Lays out the tree list: view rectangles, one row per visible node, resources and hit tests.</summary>
    public class TreeListViewInfo {
        ViewRects viewRects;
        ResourceInfo rc;
        TreeListAppearanceCollection paintAppearance;
        public TreeListViewInfo(TreeList treeList) { TreeList = treeList; GInfo = new GraphicsInfo(); }
        public TreeList TreeList { get; }
        public GraphicsInfo GInfo { get; }
        public RowsInfo RowsInfo { get; } = new RowsInfo();
        protected virtual bool PaintAnimatedItems { get; set; }
        protected bool IsRightToLeft { get { return TreeList.RightToLeft == RightToLeft.Yes; } }
        public ViewRects ViewRects { get { return viewRects ?? (viewRects = CreateViewRects()); } }
        protected virtual ViewRects CreateViewRects() { return new ViewRects(this); }
        public ResourceInfo RC { get { return rc ?? (rc = CreateResourceCache()); } }
        protected virtual ResourceInfo CreateResourceCache() { return new ResourceInfo(); }
        public TreeListAppearanceCollection PaintAppearance { get { return paintAppearance ?? (paintAppearance = CreatePaintAppearance()); } }
        protected virtual TreeListAppearanceCollection CreatePaintAppearance() { return new TreeListAppearanceCollection(TreeList); }
        public int BandPanelRowHeight { get { return RC.BandPanelRowHeight; } }
        public int BandPanelRowCount { get; protected set; } = 1;
        public int ColumnPanelHeight { get { return RC.ColumnPanelHeight; } }
        public int ColumnPanelRowCount { get; protected set; } = 1;
        public int RowHeight { get; protected set; }
        /// <summary>
        /// This returns the value unchanged, so nothing is scaled for the screen DPI. The real view
        /// info scales such sizes.
        /// </summary>
        protected int ScaleInteger(int value) { return value; }
        public virtual void CalcViewInfo() {
            GInfo.AddGraphics(null);
            try {
                CreateResources();
                CalcBandPanelRowHeight(GInfo.Cache);
                CalcViewRects();
                CalcViewInfoCore(GInfo.Cache);
            } finally {
                GInfo.ReleaseGraphics();
            }
        }
        /// <summary>Column headers are one text line high (plus padding) until a caller sets another height.</summary>
        public virtual void CreateResources() { RC.InitColumnPanelHeight(TreeList.Font.Height + 6); }
        protected virtual void CalcViewInfoCore(GraphicsCache cache) {
            CalcBandsInfo();
            CalcColumnsInfo();
            BriefCalcRowsInfo();
        }
        protected virtual void CalcBandPanelRowHeight(GraphicsCache cache) { }
        protected virtual void CalcBandsInfo() { }
        public virtual void CalcColumnsInfo() { }
        /// <summary>
        /// No room is set aside here for the indicator column, footer, band panel or scroll bars.
        /// The column panel and rows take the whole client area, unlike the real layout.
        /// </summary>
        public virtual void CalcViewRects() {
            var client = new Rectangle(Point.Empty, TreeList.ClientSize);
            ViewRects.Window = ViewRects.Client = client;
            ViewRects.ScrollArea = client;
            ViewRects.ClipRectangle = CalcClientRect(client);
            ViewRects.BandPanel = Rectangle.Empty;
            ViewRects.ColumnPanel = new Rectangle(client.X, client.Y, client.Width, ColumnPanelHeight);
            ViewRects.ActualBandPanel = CalcActualBandPanel(ViewRects.BandPanel);
            ViewRects.ActualColumnPanel = CalcActualColumnPanel(ViewRects.ColumnPanel);
            ViewRects.Rows = new Rectangle(client.X, ViewRects.ColumnPanel.Bottom, client.Width, Math.Max(0, client.Bottom - ViewRects.ColumnPanel.Bottom));
        }
        protected virtual Rectangle CalcClientRect(Rectangle scrollRect) { return scrollRect; }
        protected virtual Rectangle CalcActualBandPanel(Rectangle bandPanel) { return bandPanel; }
        protected virtual Rectangle CalcActualColumnPanel(Rectangle columnPanel) { return columnPanel; }
        /// <summary>
        /// This is a fixed 18 pixels in this stub. The real view info derives the minimum row
        /// height from fonts and painter sizes.
        /// </summary>
        protected virtual int CalcRowMinHeightCore() { return 18; }
        protected virtual Rectangle CalcBeyondScrollSquareCore() { return Rectangle.Empty; }
        public virtual Rectangle BriefCalcRowsInfo() {
        RowsInfo.Clear();
        RowHeight = Math.Max(RowHeight, CalcRowMinHeightCore());
        return CalcRowsInfo(ViewRects.Rows);
    }
    /// <summary>One row per visible node from the top visible index down, stacked while they fit.</summary>
    protected virtual Rectangle CalcRowsInfo(Rectangle bounds) {
        int y = bounds.Y, index = 0;
        RowInfo prevRow = null;
        foreach(TreeListNode node in TreeList.NodesIterator.Visible) {
            if(index++ < TreeList.TopVisibleNodeIndex) continue;
            if(y > bounds.Bottom) break;
            RowInfo row = CreateRowInfo(node);
            row.VisibleIndex = index - 1;
            row.Level = CalcRowLevel(node);
            UpdateRowCondition(row);
            var rowBounds = new Rectangle(bounds.X, y, bounds.Width, CalcNodeHeight(row) * RowLineCount);
            row.Bounds = CalcRowInfo(row, rowBounds);
            RowsInfo.Add(row);
            UpdateRowHorzLines(prevRow, row);
            prevRow = row;
            y += rowBounds.Height;
        }
        UpdateRowHorzLines(prevRow, null);
        CalcRowsIndentItems();
        return new Rectangle(bounds.X, bounds.Y, bounds.Width, y - bounds.Y);
    }
    protected virtual int RootLevel { get { return 0; } }
    protected int RowLineCount { get { return 1; } }
    protected RowInfo CreateRowInfo(TreeListNode node) { return new RowInfo(node) { Appearance = PaintAppearance.Row }; }
    protected int CalcRowLevel(TreeListNode node) { return node.Level + RootLevel; }
    protected int CalcNodeHeight(RowInfo row) { return RowHeight; }
    protected void UpdateRowCondition(RowInfo row) { row.CellState = CalcRowState(row); }
    protected virtual TreeNodeCellState CalcRowState(RowInfo ri) { return ri.VisibleIndex % 2 == 0 ? TreeNodeCellState.Even : TreeNodeCellState.Odd; }
    protected bool IsAutoFilterRow(RowInfo ri) { return false; }
    protected Rectangle CalcRowFootersInfo(RowInfo prevRow, int level, Rectangle bounds) { return bounds; }
    /// <summary>
    /// UpdateRowHorzLines and CalcRowsIndentItems are empty here, so rows get no line or indent
    /// items. The real view info computes both.
    /// </summary>
    protected void UpdateRowHorzLines(RowInfo prevRow, RowInfo row) { }
    protected void RemoveInvisibleAnimatedItems() { }
    protected void CalcRowsIndentItems() { }
    protected virtual Rectangle GetRowButtonBounds(int level, Rectangle indentBounds) { return new Rectangle(indentBounds.X, indentBounds.Y, Math.Min(indentBounds.Width, 9), Math.Min(indentBounds.Height, 9)); }
    protected virtual Rectangle CalcWindowRect(Rectangle clientRect) { return clientRect; }
    public DevExpress.XtraTreeList.Painter.ElementPainters ElementPainters { get { return new DevExpress.XtraTreeList.Painter.ElementPainters(new PaintLink(TreeList.ElementsLookAndFeel)); } }
    protected virtual void CombinePaintAppearance() { PaintAppearance.Combine(TreeList.Appearance, ElementPainters.GetAppearanceDefault()); }
    protected virtual Rectangle CalcRowInfo(RowInfo rInfo, Rectangle bounds) { return bounds; }
        protected ColumnInfo CreateColumnInfo(TreeListColumn column) { return new ColumnInfo(column); }
        /// <summary>
        /// Only row bounds are tested in this stub. The real control also detects headers, node
        /// buttons, the indicator and other elements.
        /// </summary>
        public TreeListHitTest GetHitTest(Point pt) {
            var hit = new TreeListHitTest { MousePoint = pt };
            foreach(var row in RowsInfo)
                if(row.Bounds.Contains(pt)) { hit.Node = row.Node; hit.RowInfo = row; break; }
            return hit;
        }
        protected TreeListHitTest GetCustomizationFormHitTest(Point pt) { return null; }
    }
}
