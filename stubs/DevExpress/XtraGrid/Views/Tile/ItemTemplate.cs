// Stand-in for DevExpress.XtraGrid.Views.Tile.ItemTemplate: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.TableLayout;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class ItemTemplate
    {
        public string Name { get; set; }
        public TableDefinitionCollection<TableColumnDefinition> Columns { get; } = new TableDefinitionCollection<TableColumnDefinition>();
        public TableDefinitionCollection<TableRowDefinition> Rows { get; } = new TableDefinitionCollection<TableRowDefinition>();
        public TileViewItemElementCollection Elements { get; } = new TileViewItemElementCollection();
    }
}
