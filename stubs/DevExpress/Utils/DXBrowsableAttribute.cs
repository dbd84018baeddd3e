// Stand-in for DevExpress.Utils.DXBrowsableAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.All)]
    public class DXBrowsableAttribute : Attribute {
        public DXBrowsableAttribute(bool browsable) { Browsable = browsable; }
        public bool Browsable { get; }
    }
}
