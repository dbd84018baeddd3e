/*
 * A tab area painter that holds the painter of its tabs and the skin metrics of the tab row:
 * indents of the row and how far plain and selected tabs grow. TabAreaContentLayoutCalculator
 * reads these to place the tabs.
 */
namespace DevExpress.XtraScheduler.Drawing {
	public interface ITabPainterContainer {
		SchedulerHeaderPainter TabPainter { get; }
		int OptTabRowIndentNear { get; }
		int OptTabRowIndentFar { get; }
		int OptTabSelectedHeaderDownGrow { get; }
		int OptTabSelectedHeaderUpGrow { get; }
		int OptTabSelectedHeaderHGrow { get; }
		int OptTabHeaderHGrow { get; }
		int OptTabHeaderDownGrow { get; }
	}
}
