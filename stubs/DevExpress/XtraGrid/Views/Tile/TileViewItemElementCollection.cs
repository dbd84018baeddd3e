// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewItemElementCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItemElementCollection : List<TileViewItemElement>
    {
    }
}
