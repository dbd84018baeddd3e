// Stand-in for DevExpress.XtraBars.BarOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowCollapse { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool DrawSizeGrip { get; set; }
    }
}
