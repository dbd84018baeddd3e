// Stand-in for DevExpress.XtraDiagram.DiagramOptionsExport: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramOptionsExport
    {
        public PrintExportMode PrintExportMode { get; set; }
    }
}
