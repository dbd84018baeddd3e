// Stand-in for DevExpress.XtraLayout.OptionsPrintControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
    }
}
