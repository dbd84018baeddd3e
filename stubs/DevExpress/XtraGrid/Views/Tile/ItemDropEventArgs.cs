// Stand-in for DevExpress.XtraGrid.Views.Tile.ItemDropEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class ItemDropEventArgs : EventArgs
    {
        public ItemDropEventArgs(int prevRowHandle, int newRowHandle) { PrevRowHandle = prevRowHandle; NewRowHandle = newRowHandle; }
        public int PrevRowHandle { get; }
        public int NewRowHandle { get; }
    }
}
