// Stand-in for DevExpress.XtraDiagram.DiagramItemAppearance: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public class DiagramItemAppearance : DevExpress.Utils.AppearanceObject
    {
        public float BorderSize { get; set; } = 1;
    }
}
