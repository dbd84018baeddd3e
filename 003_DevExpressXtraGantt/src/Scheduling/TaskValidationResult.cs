// Own type of the Gantt fragment: TaskValidationResult, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Scheduling {
    /// <summary>Which scheduled dates of a task fall on non-work time; the strategies combine the values with |.</summary>
    [Flags]
    public enum TaskValidationResult { None = 0, StartDateIsCorrect = 1, FinishDateIsCorrect = 2 }
}
