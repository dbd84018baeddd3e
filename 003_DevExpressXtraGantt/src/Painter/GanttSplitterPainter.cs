/*
 * Fills the splitter's bounds with the border brush from its paint appearance. The virtual
 * DrawCore lets a subclass replace the look while Draw stays the single entry point.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Drawing;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraTreeList.Painter;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Model;
using DevExpress.XtraGantt.Resizing;
using DevExpress.XtraGantt.Chart.Painter.Markers;
using DevExpress.XtraGantt.Chart.Item.Task.Constants;

namespace DevExpress.XtraGantt.Painter {
	public class GanttSplitterPainter {
		public void Draw(GraphicsCache cache, GanttSplitterViewInfo viewInfo) {
			DrawCore(cache, viewInfo);
		}

		protected virtual void DrawCore(GraphicsCache cache, GanttSplitterViewInfo viewInfo) {
			cache.FillRectangle(viewInfo.PaintAppearance.GetBorderBrush(cache), viewInfo.Bounds);
		}
	}
}
