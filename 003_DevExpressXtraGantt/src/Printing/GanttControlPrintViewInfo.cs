/*
 * Lays out the whole Gantt control for a printout rather than for a scrolled window. CalcRowsInfo
 * walks the control's NodesIterator.All, stacks row rectangles one below another and adds their
 * heights to TotalTreeBounds. CalcRowInfo also has the chart view info create each row's task
 * info. Window and chart rectangles are stretched to ContentWidth and ContentHeight, so these must
 * be set before layout runs. Appearances come from AppearancePrint merged with skin defaults, or
 * from the normal Appearance, depending on OptionsPrint.UsePrintStyles. Row buttons and animation
 * are turned off, and the chart side uses GanttChartPrintViewInfo.
 */
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGantt.Printing.Native;
using DevExpress.XtraGantt.Painter;
using DevExpress.Utils.DrawingGdiPlus.Animation;
using DevExpress.XtraGantt.Skins;
using DevExpress.XtraGantt.Common;

namespace DevExpress.XtraGantt.Printing {
    public class GanttControlPrintViewInfo : GanttControlViewInfo {
        /// <summary>
        /// Size of the tree part of the printout. Its width is the rows area width. Its height
        /// starts at the rows area top offset and grows by each row's height in CalcRowsInfo.
        /// </summary>
        internal Rectangle TotalTreeBounds;

        public GanttControlPrintViewInfo(GanttControl owner) : base(owner) {
        }

        protected override int RootLevel { get { return 1; } }

        protected override Rectangle CalcRowInfo(RowInfo rInfo, Rectangle bounds) {
            Rectangle result = base.CalcRowInfo(rInfo, bounds);
            // The chart task info is created from the bounds passed in, not from the rectangle the
            // base call returned.
            ChartViewInfo.CreateTaskInfo(rInfo, bounds);
            return result;
        }

        protected override Rectangle GetRowButtonBounds(int level, Rectangle indentBounds) {
            // No row button area is reserved in printed rows.
            return Rectangle.Empty;
        }

        protected override void CombinePaintAppearance() {
            var appDefault = ElementPainters.GetAppearanceDefault();
            // With print styles on, HorzLine and VertLine are rebuilt from AppearancePrint.Lines,
            // and Empty is rebuilt from itself, each over the skin default whose Name matches. If
            // appDefault is null, only the first Combine runs.
            if(GanttControl.OptionsPrint.UsePrintStyles) {
                PaintAppearance.Combine(GanttControl.AppearancePrint, appDefault);
                if(appDefault != null) {
                    string HorzLinesName = PaintAppearance.HorzLine.Name;
                    AppearanceHelper.Combine(PaintAppearance.HorzLine, new AppearanceObject[] { GanttControl.AppearancePrint.Lines }, GetDefaultAppearanceByName(appDefault, HorzLinesName), true);
                    string VertLinesName = PaintAppearance.VertLine.Name;
                    AppearanceHelper.Combine(PaintAppearance.VertLine, new AppearanceObject[] { GanttControl.AppearancePrint.Lines }, GetDefaultAppearanceByName(appDefault, VertLinesName), true);
                    string EmptyName = PaintAppearance.Empty.Name;
                    AppearanceHelper.Combine(PaintAppearance.Empty, new AppearanceObject[] { PaintAppearance.Empty }, GetDefaultAppearanceByName(appDefault, EmptyName), true);
                }
            }
            else {
                PaintAppearance.Combine(GanttControl.Appearance, appDefault);
            }
        }

        /// <summary>
        /// Linear search over the skin defaults. It returns null when no entry has the given name,
        /// and that null is then passed to Combine as the default.
        /// </summary>
        DevExpress.Utils.AppearanceDefault GetDefaultAppearanceByName(DevExpress.Utils.AppearanceDefaultInfo[] appDefault, string name) {
            for(int i = 0; i < appDefault.Length; i++) {
                if(appDefault[i].Name == name) return appDefault[i].DefaultAppearance;
            }
            return null;
        }

        protected override TreeListAppearanceCollection CreatePaintAppearance() {
            return new GanttControlAppearanceCollection(GanttControl);
        }

        public int ContentWidth { get; set; }
        public int ContentHeight { get; set; }

        protected override Rectangle CalcChartRect(Rectangle scrollRect, Rectangle treeListRect) {
            Rectangle bounds = base.CalcChartRect(scrollRect, treeListRect);
            // Extends the chart to the right and bottom edges of the content. For example,
            // ContentWidth 1200 with chart X 400 gives width 800.
            bounds.Width = ContentWidth - bounds.X;
            bounds.Height = ContentHeight - bounds.Y;
            return bounds;
        }

        protected override Rectangle CalcTreeListRect(Rectangle scrollRect) {
            Rectangle bounds = scrollRect;
            // Tree visibility alone gives the tree the whole scroll rect. Chart visibility alone
            // leaves the tree 0 wide. Any other value gives the tree SplitterPosition pixels.
            GanttPanelVisibility panelVisibilityValue = GanttControl.OptionsSplitter.PanelVisibility;
            if(panelVisibilityValue == GanttPanelVisibility.Tree) {
                return bounds;
            }
            else {
                int x = 0;
                if(panelVisibilityValue == GanttPanelVisibility.Chart) {
                    x = 0;
                }
                else {
                    x = GanttControl.SplitterPosition;
                }
                if(GanttControl.OptionsSplitter.PanelVisibility == GanttPanelVisibility.Tree) {
                    x = GanttControl.SplitterPosition;
                }
                // In right-to-left layout the tree sits at the right edge. For example, X 0, width
                // 1000 and splitter 300 give X 700 and width 300.
                if(IsRightToLeft) {
                    bounds.X = bounds.Right - x;
                }
                bounds.Width = x;
                return bounds;
            }
        }

        /// <summary>
        /// Animation is always off in print, and assignments are ignored.
        /// </summary>
        protected override bool PaintAnimatedItems { get { return false; } set { } }

        protected override GanttChartViewInfo CreateChartViewInfo() {
            return new GanttChartPrintViewInfo(this);
        }

        protected override Rectangle CalcWindowRect(Rectangle clientRect) {
            Rectangle bounds = base.CalcWindowRect(clientRect);
            bounds.Width = ContentWidth - bounds.X;
            bounds.Height = ContentHeight - bounds.Y;
            return bounds;
        }

        protected override TreeNodeCellState CalcRowState(RowInfo ri) {
            // The auto-filter row gets the Filter state. Other rows alternate by visible index: 0
            // is Even, 1 is Odd, 2 is Even, and so on.
            return IsAutoFilterRow(ri) ? TreeNodeCellState.Filter : (ri.VisibleIndex % 2 == 0 ? TreeNodeCellState.Even : TreeNodeCellState.Odd);
        }

        protected override Rectangle CalcRowsInfo(Rectangle bounds) {
            // Height starts at bounds.Y, so the space above the first row is counted in the total.
            TotalTreeBounds = new Rectangle(0, 0, bounds.Width, bounds.Y);
            int index = 0;
            IEnumerable<TreeListNode> iterator = GanttControl.NodesIterator.All;
            RowInfo prevRow = null;
            foreach(TreeListNode node in iterator) {
                int level = CalcRowLevel(node);
                // Footers following the previous row are laid out using the new row's level, and
                // bounds is taken from that result before the row is placed.
                bounds = CalcRowFootersInfo(prevRow, level, bounds);
                RowInfo info = CreateRowInfo(node);
                RowsInfo.Add(info);
                info.VisibleIndex = index;
                info.Level = level;
                UpdateRowCondition(info);
                // Row height is the node height times RowLineCount. For example, 20 pixels with 2
                // lines gives 40.
                bounds.Height = CalcNodeHeight(info) * RowLineCount;
                bounds = CalcRowInfo(info, bounds);
                // Horizontal lines are resolved between each pair of neighbouring rows as the loop
                // advances.
                UpdateRowHorzLines(prevRow, info);
                prevRow = info;
                index++;
                // Adds the height of the rectangle CalcRowInfo returned for this row.
                TotalTreeBounds.Height += bounds.Height;
            }
            // Passing null finishes the lines after the last row. With no nodes at all, prevRow is
            // still null here.
            UpdateRowHorzLines(prevRow, null);
            RemoveInvisibleAnimatedItems();
            CalcRowsIndentItems();
            return bounds;
        }
    }
}
