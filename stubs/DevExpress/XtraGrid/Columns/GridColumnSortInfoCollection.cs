// Stand-in for DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        /// <summary>
        /// No re-sort here, unlike the grid; only ClearAndAddRange refreshes the view.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] infos) { base.AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); base.AddRange(infos); view.RefreshData(); }
    }
}
