/*
 * Contract for drawing the chart during an expand animation.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
namespace DevExpress.XtraGantt.Internal {
	interface IGanttExpandAnimation { void DrawChart(GraphicsCache cache, GanttControlViewInfo viewInfo); }
}
