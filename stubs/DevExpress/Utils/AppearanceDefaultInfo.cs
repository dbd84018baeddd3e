// Stand-in for DevExpress.Utils.AppearanceDefaultInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public class AppearanceDefaultInfo {
        public AppearanceDefaultInfo(string name, AppearanceDefault defaultAppearance) { Name = name; DefaultAppearance = defaultAppearance; }
        public string Name { get; }
        public AppearanceDefault DefaultAppearance { get; }
    }
}
