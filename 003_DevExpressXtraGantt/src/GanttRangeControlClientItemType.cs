// Own type of the Gantt fragment: GanttRangeControlClientItemType, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
    public enum GanttRangeControlClientItemType { Task, SummaryTask, Milestone }
}
