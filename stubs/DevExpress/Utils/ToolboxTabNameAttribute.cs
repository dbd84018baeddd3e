// Stand-in for DevExpress.Utils.ToolboxTabNameAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : Attribute {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; }
    }
}
