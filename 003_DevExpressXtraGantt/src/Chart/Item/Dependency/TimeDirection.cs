// Own type of the Gantt fragment: TimeDirection, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
    /// <summary>The side of a task a dependency line leaves or enters: towards later dates or towards earlier ones.</summary>
    public enum TimeDirection { Forward, Backward }
}
