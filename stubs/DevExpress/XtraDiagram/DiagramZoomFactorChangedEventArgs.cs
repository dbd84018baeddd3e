// Stand-in for DevExpress.XtraDiagram.DiagramZoomFactorChangedEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public class DiagramZoomFactorChangedEventArgs : EventArgs
    {
        public DiagramZoomFactorChangedEventArgs(double oldValue, double newValue) { OldValue = oldValue; NewValue = newValue; }
        public double OldValue { get; }
        public double NewValue { get; }
    }
}
