// Stand-in for DevExpress.Skins.CommonSkins: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public static class CommonSkins
    {
        public const string SkinForm = "Form";
        public static Skin GetSkin(object lookAndFeel) { return Skin.Default; }
    }
}
