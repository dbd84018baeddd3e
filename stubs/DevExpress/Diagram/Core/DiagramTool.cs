// Stand-in for DevExpress.Diagram.Core.DiagramTool: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Diagram.Core
{
    public class DiagramTool
    {
        public DiagramTool(string name) { Name = name; }
        public string Name { get; }
    }
}
