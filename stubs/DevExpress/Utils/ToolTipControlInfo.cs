// Stand-in for DevExpress.Utils.ToolTipControlInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public class ToolTipControlInfo {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public DefaultBoolean ForcedShow { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}
