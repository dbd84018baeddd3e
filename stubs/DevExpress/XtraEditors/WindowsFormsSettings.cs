// Stand-in for DevExpress.XtraEditors.WindowsFormsSettings: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public static DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; }
    }
}
