// Stand-in for DevExpress.XtraDiagram.DiagramOptionsView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramOptionsView
    {
        readonly DiagramControl owner;
        float zoom = 1;
        public DiagramOptionsView(DiagramControl owner) { this.owner = owner; }
        public bool Landscape { get; set; }
        public bool AllowShapeShadows { get; set; }
        public float ZoomFactor { get { return zoom; } set { if (zoom == value) return; var old = zoom; zoom = value; owner.RaiseZoomFactorChanged(old, value); } }
        public CanvasSizeMode CanvasSizeMode { get; set; }
        public SizeF PageSize { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        /// <summary>
        /// ShowGrid, ShowPageBreaks and ShowRulers are only stored, and nothing draws them, unlike
        /// DevExpress.
        /// </summary>
        public bool ShowGrid { get; set; }
        public bool ShowPageBreaks { get; set; }
        public bool ShowRulers { get; set; }
    }
}
