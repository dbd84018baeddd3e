// Own type of the Gantt fragment: DependencyData, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
    /// <summary>A dependency between two tasks: where it starts and ends, its kind, and the routed path (null until routed).</summary>
    public class DependencyData {
        public AttachmentPoint BeginPoint { get; set; }
        public AttachmentPoint EndPoint { get; set; }
        public DependencyType DependencyType { get; set; }
        public IList<GanttChartPointF> Points { get; set; }
    }
}
