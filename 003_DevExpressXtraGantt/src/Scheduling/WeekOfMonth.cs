// Own type of the Gantt fragment: WeekOfMonth, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Scheduling {
    /// <summary>The week of a month; First..Fourth are counted from 1 (the rules compute ((int)week - 1) * 7 days), Last is the last one.</summary>
    public enum WeekOfMonth { None = 0, First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5 }
}
