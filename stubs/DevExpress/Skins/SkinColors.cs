// Stand-in for DevExpress.Skins.SkinColors: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinColors : Dictionary<string, Color> {
        public Color GetColor(string name, Color defaultValue) { return TryGetValue(name, out Color c) ? c : defaultValue; }
        public Color GetColor(string name) { return GetColor(name, Color.Empty); }
    }
}
