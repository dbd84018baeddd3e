// Stand-in for DevExpress.XtraDiagram.DiagramAppearance: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraDiagram
{
    public class DiagramAppearance
    {
        public AppearanceObject HRuler { get; } = new AppearanceObject();
    }
}
