// Stand-in for DevExpress.XtraBars.Ribbon.FormIconOptions: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public class FormIconOptions {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public bool ShowIcon { get; set; } = true;
    }
}
