// Stand-in for DevExpress.XtraGrid.Views.Grid.RowClickEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowClickEventArgs : EventArgs
    {
        public RowClickEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}
