// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
    }
}
