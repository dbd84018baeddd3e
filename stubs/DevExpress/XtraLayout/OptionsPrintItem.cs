// Stand-in for DevExpress.XtraLayout.OptionsPrintItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsPrintItem
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
    }
}
