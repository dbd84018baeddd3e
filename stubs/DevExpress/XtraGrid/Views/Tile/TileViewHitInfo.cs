// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewHitInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewHitInfo
    {
        public TileViewHitInfo(int rowHandle, TileViewItem item, Point hitPoint) { RowHandle = rowHandle; Item = item; HitPoint = hitPoint; }
        public int RowHandle { get; }
        public TileViewItem Item { get; }
        public Point HitPoint { get; }
        public bool InItem => Item != null;
        public TileViewItem ItemInfo => Item;
    }
}
