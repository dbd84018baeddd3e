// Stand-in for DevExpress.XtraDiagram.DiagramShape: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramShape : DiagramItem
    {
        public DiagramShape() { }
        public DiagramShape(BasicShapes shape) { Shape = shape; }
        public DiagramShape(BasicShapes shape, float x, float y, float width, float height) { Shape = shape; Position = new DevExpress.Utils.PointFloat(x, y); Width = width; Height = height; }
        public BasicShapes Shape { get; set; }
    }
}
