// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnInfoArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridColumnInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
}
