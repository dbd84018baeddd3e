// Stand-in for DevExpress.Skins.SchedulerSkins: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public static class SchedulerSkins {
        public const string SkinDependency = "Dependency";
        public static Skin GetSkin(ISkinProvider provider) { return SkinManager.Default.GetSkin(SkinProductId.Scheduler, provider?.SkinName); }
    }
}
