// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; RowHandle = rowHandle; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public bool IsForGroupRow { get; set; }
    }
}
