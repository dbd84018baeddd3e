// Own type of the Gantt fragment: GanttRangeControlClientItem, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
    /// <summary>One task as a range control client shows it.</summary>
    public class GanttRangeControlClientItem {
        public int RowHandle { get; set; }
        public DateTime Start { get; set; }
        public DateTime Finish { get; set; }
        public float Progress { get; set; }
        public GanttRangeControlClientItemType Type { get; set; }
        public string Text { get; set; }
        public GanttControlTask Task { get; set; }
        public Color Color { get; set; }
        public bool VisibleInTimeline { get; set; }
    }
}
