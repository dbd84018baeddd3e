// Stand-in for DevExpress.XtraGrid.Views.Grid.ClipboardRowPastingEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ClipboardRowPastingEventArgs : CancelEventArgs
    {
        public Dictionary<object, object> Values { get; } = new Dictionary<object, object>();
        public int RowHandle { get; set; }
        /// <summary>
        /// Never filled here, so always empty; DevExpress lists values that failed.
        /// </summary>
        public Dictionary<DevExpress.XtraGrid.Columns.GridColumn, object> GetInvalidValues() { return invalid; }
        readonly Dictionary<DevExpress.XtraGrid.Columns.GridColumn, object> invalid = new Dictionary<DevExpress.XtraGrid.Columns.GridColumn, object>();
    }
}
