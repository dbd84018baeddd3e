// Stand-in for DevExpress.XtraBars.Ribbon.OptionsMultiColumn: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class OptionsMultiColumn
    {
        public DevExpress.Utils.DefaultBoolean ShowItemText { get; set; }
    }
}
