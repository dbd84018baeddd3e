/*
 * Extends the tree list painter so that a Gantt control draws its tree part first, then the chart,
 * then the splitter on top. The chart and splitter painters are built once in the constructor
 * through overridable factory methods. The class also supplies the Gantt expand animator and skin
 * element painters, and it adds an extra scroll column when the view info has one.
 */
using System.ComponentModel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraTreeList.Painter;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraTreeList.Internal;


namespace DevExpress.XtraGantt.Painter {
	public class GanttControlPainter : TreeListPainter {
		/// <summary>
		/// The factory methods are virtual calls made from the base constructor chain, so an
		/// override runs before any derived constructor body and cannot rely on derived fields.
		/// </summary>
		public GanttControlPainter() {
			splitterPainterCore = CreateSplitterPainter();
			chartPainter = CreateChartPainter();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		protected sealed override void DoDrawCore(TreeListViewInfo viewInfo, GraphicsCache cache) {
			// A view info that is not a GanttControlViewInfo throws an InvalidCastException here.
			DoDrawCore((GanttControlViewInfo)viewInfo, cache);
		}
		protected internal virtual void DoDrawCore(GanttControlViewInfo viewInfo, GraphicsCache cache) {
			// The order sets layering: the splitter is painted last, so it lies over both the tree
			// and the chart.
			base.DoDrawCore(viewInfo, cache);
			DrawChart(viewInfo.ChartViewInfo, cache);
			DrawSplitter(viewInfo.SplitterViewInfo, cache);
		}
		#region Chart & Time scale rendering
		GanttSplitterPainter splitterPainterCore;
		GanttChartPainter chartPainter;
		protected virtual GanttChartPainter CreateChartPainter() {
			return new GanttChartPainter();
		}
		protected virtual GanttSplitterPainter CreateSplitterPainter() {
			return new GanttSplitterPainter();
		}
		protected internal GanttChartPainter ChartPainter { get { return chartPainter; } }
		protected GanttSplitterPainter SplitterPainter { get { return splitterPainterCore; } }
		protected virtual void DrawChart(GanttChartViewInfo viewInfo, GraphicsCache cache) {
			ChartPainter.Draw(cache, viewInfo);
		}
		protected virtual void DrawSplitter(GanttSplitterViewInfo viewInfo, GraphicsCache cache) {
			SplitterPainter.Draw(cache, viewInfo);
		}
		#endregion
		protected override ExpandAnimator CreateExpandAnimator() {
			return new GanttExpandAnimator();
		}
		/// <summary>
		/// Exposes the animator so that the chart painter can check whether an expand animation is
		/// running.
		/// </summary>
		protected internal ExpandAnimator GetExpandAnimator() {
			return ExpandAnimator;
		}
		public override void Dispose() {
			base.Dispose();
			chartPainter = null;
			splitterPainterCore = null;
		}

		protected override ElementPainters CreateElementPainters(PaintLink paintLink) {
			ActiveLookAndFeelStyle style = paintLink.LookAndFeel.ActiveStyle;
			// Gantt skin painters are used only for the Skin look-and-feel style. Other styles
			// keep the base tree list painters.
			if (style == ActiveLookAndFeelStyle.Skin) {
			   return new GanttSkinElementPainters(paintLink);
			}
			return base.CreateElementPainters(paintLink);
		}
		protected GanttControlViewInfo ViewInfo { get{ return (GanttControlViewInfo)base.ViewInfo; } }
		protected override void DrawColumns() {
			base.DrawColumns();
			// The scroll column is drawn in addition to the regular columns only when the view
			// info provides one.
			if (ViewInfo.ScrollColumnInfo != null) {
				DrawColumn(Cache, ViewInfo.ScrollColumnInfo);
			}
		}
	}
}
