// Stand-in for DevExpress.Skins.SkinBorder: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinBorder {
        public Color All { get; set; } = Color.Empty;
    }
}
