// Stand-in for DevExpress.XtraDiagram.DiagramOptionsBehavior: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramOptionsBehavior
    {
        public bool ShowSelectionRectangle { get; set; } = true;
        public DiagramTool PointerTool { get; } = new DiagramTool("Pointer");
        public DiagramTool ActiveTool { get; set; }
        public StencilCollection SelectedStencils { get; set; }
    }
}
