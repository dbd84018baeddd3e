// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item) { RowHandle = rowHandle; Item = item; }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }
}
