// Own type of the Gantt fragment: IGanttRangeControlClient, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
    using DevExpress.XtraEditors;
    /// <summary>A range control client that shows the tasks of a Gantt control as a timeline.</summary>
    public interface IGanttRangeControlClient {
        IGanttControl Owner { get; set; }
        BindingList<GanttRangeControlClientItem> Items { get; set; }
        void SetWholeRange(DateTime start, DateTime finish);
        void OnOwnerViewportChanged(RangeControlRangeEventArgs e);
    }
}
