// Stand-in for DevExpress.Diagram.Core.DiagramCommandsBase: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Diagram.Core
{
    public static class DiagramCommandsBase
    {
        public static readonly DiagramCommand RotateCommand = new DiagramCommand("Rotate");
    }
}
