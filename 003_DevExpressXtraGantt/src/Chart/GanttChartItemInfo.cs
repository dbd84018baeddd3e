// Own type of the Gantt fragment: GanttChartItemInfo, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart {
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGantt.Utils;
    /// <summary>What the chart shows for one item (a task bar or a dependency line): its appearance and its hot/pressed state.</summary>
    public abstract class GanttChartItemInfo {
        GanttChartItemAppearance appearance;
        public ObjectState State { get; set; }
        public GanttChartItemAppearance Appearance { get { return appearance ?? (appearance = CreateAppearance()); } }
        protected virtual GanttChartItemAppearance CreateAppearance() { return new GanttChartItemAppearance(); }
    }
}
