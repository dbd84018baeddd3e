// Stand-in for DevExpress.Skins.SkinColor: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinColor {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color GetBackColor() { return BackColor; }
        public Color GetForeColor() { return ForeColor; }
    }
}
