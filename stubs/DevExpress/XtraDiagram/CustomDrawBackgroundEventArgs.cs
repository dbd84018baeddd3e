// Stand-in for DevExpress.XtraDiagram.CustomDrawBackgroundEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public class CustomDrawBackgroundEventArgs : EventArgs
    {
        public CustomDrawBackgroundEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public Rectangle ContentBounds => Bounds;
    }
}
