// Stand-in for DevExpress.XtraLayout.TabbedControlGroup: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : TabbedGroup
    {
        public bool AllowCustomizeChildren { get; set; }
        public DevExpress.Utils.DefaultBoolean MultiLine { get; set; }
    }
}
