// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewCustomItemTemplateEventArgs : EventArgs
    {
        public TileViewCustomItemTemplateEventArgs(int rowHandle, ItemTemplateCollection templates) { RowHandle = rowHandle; Templates = templates; }
        public int RowHandle { get; }
        public ItemTemplateCollection Templates { get; }
        public ItemTemplate Template { get; set; }
    }
}
