// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItem : DevExpress.XtraEditors.TileItem
    {
        /// <summary>
        /// Only Column, Text and Name are copied from each template element, so layout, appearance
        /// and images are dropped, unlike real tiles.
        /// </summary>
        public TileViewItem(TileView view, int rowHandle) { View = view; RowHandle = rowHandle; foreach (var t in view.TileTemplate) Elements.Add(new TileViewItemElement { Column = t.Column, Text = t.Column != null ? view.GetRowCellDisplayText(rowHandle, t.Column) : t.Text, Name = t.Name }); }
        public TileView View { get; }
        public int RowHandle { get; }
        public string Text => Elements.Count > 0 ? Elements[0].Text : string.Empty;
    }
}
