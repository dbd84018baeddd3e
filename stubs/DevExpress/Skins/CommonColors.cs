// Stand-in for DevExpress.Skins.CommonColors: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public static class CommonColors
    {
        public const string WindowText = "WindowText";
    }
}
