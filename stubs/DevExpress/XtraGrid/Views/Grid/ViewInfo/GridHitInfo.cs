// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle, GridColumn column, Point hitPoint) { RowHandle = rowHandle; Column = column; HitPoint = hitPoint; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Point HitPoint { get; }
        public bool InRow => RowHandle >= 0;
    }
}
