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
    }
}
