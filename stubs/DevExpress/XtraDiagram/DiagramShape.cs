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
        /// <summary>
        /// Stored but ignored when drawing, so every shape draws as a rectangle; DevExpress draws
        /// the chosen outline.
        /// </summary>
        public BasicShapes Shape { get; set; }
    }
}
