// Own type of the Gantt fragment: IGanttControl, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt {
    using DevExpress.XtraEditors;
    /// <summary>What a range control client asks of the Gantt control it shows.</summary>
    public interface IGanttControl {
        void UpdateItems();
        RangeControlRange GetWholeRange();
        void OnClientRangeChanged(RangeControlRangeEventArgs e);
        IGanttRangeControlClient RangeControlClient { get; set; }
    }
}
