// Stand-in for DevExpress.XtraEditors.TileItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TileItem
    {
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
    }
}
