// Stand-in for DevExpress.Skins.CommonSkins: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public static class CommonSkins {
        public const string SkinSidePanelBorderColor = "SidePanelBorderColor";
        public const string SkinForm = "Form";
        public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin(SkinProductId.Common, provider?.SkinName); }
    }
}
