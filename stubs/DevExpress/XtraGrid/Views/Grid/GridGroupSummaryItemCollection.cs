// Stand-in for DevExpress.XtraGrid.Views.Grid.GridGroupSummaryItemCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }
}
