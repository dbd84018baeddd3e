// Stand-in for DevExpress.LookAndFeel.DXSkinColors: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Fixed colors here; the library's track the skin.
    /// </summary>
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color DisabledText => SystemColors.GrayText;
            public static Color Information => Color.RoyalBlue;
            public static Color Question => Color.DarkOrange;
        }
    }
}
