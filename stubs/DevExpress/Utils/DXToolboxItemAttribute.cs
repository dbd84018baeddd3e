// Stand-in for DevExpress.Utils.DXToolboxItemAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.Class)]
    public class DXToolboxItemAttribute : ToolboxItemAttribute {
        public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
    }
}
