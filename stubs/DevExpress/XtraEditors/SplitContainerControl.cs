// Stand-in for DevExpress.XtraEditors.SplitContainerControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
        public SplitFixedPanel FixedPanel2 { get; set; }
        public new SplitFixedPanel FixedPanel { get; set; }
        public SplitPanelVisibility PanelVisibility { get; set; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
    }
}
