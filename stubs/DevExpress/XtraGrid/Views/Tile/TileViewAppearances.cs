// Stand-in for DevExpress.XtraGrid.Views.Tile.TileViewAppearances: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewAppearances : DevExpress.XtraGrid.Views.Base.ViewAppearances
    {
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject GroupText { get; } = new AppearanceObject();
    }
}
