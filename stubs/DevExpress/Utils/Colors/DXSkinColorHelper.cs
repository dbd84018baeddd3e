// Stand-in for DevExpress.Utils.Colors.DXSkinColorHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Colors {
    public static class DXSkinColorHelper {
        /// <summary>A skin color name would be read from the skin; plain colors come back as they are.</summary>
        public static Color GetDXSkinColor(Color color, string skinName, string colorName) { return color; }
    }
}
