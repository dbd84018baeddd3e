// Stand-in for DevExpress.Skins.GridSkins: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public static class GridSkins {
        public const string SkinBorder = "Border";
        public const string SkinGridEmptyArea = "GridEmptyArea";
        public const string SkinGridLine = "GridLine";
        public const string SkinHeader = "Header";
        public const string SkinSingleRowHeader = "SingleRowHeader";
        public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin(SkinProductId.Grid, provider?.SkinName); }
    }
}
