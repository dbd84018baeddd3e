/*
 * Describes one timescale ruler column: its caption, date span, layout rectangles and work-time
 * flag. The setters are internal, so public callers can only read what code in this assembly
 * filled in.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraGantt {
    public class GanttTimescaleColumn {
        public GanttTimescaleColumn() {
        }

        public string Text { get; internal set; }
        public DateTime StartDate { get; internal set; }
        public DateTime FinishDate { get; internal set; }
        public RectangleF Bounds { get; internal set; }
        public Rectangle VisibleBounds { get; internal set; }
        public Rectangle VisibleHeaderBounds { get; internal set; }
        public RectangleF HeaderContentBounds { get; internal set; }
        public RectangleF TextBounds { get; internal set; }
        public bool IsWorkTime { get; internal set; }
    }
}
