// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewColumns: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewColumns
    {
        public GridColumn GroupColumn { get; set; }
        public GridColumn CheckedColumn { get; set; }
    }
}
