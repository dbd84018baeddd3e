// Stand-in for DevExpress.XtraDiagram.DiagramItemCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public class DiagramItemCollection : List<DiagramItem>
    {
        readonly Control owner;
        public DiagramItemCollection(Control owner) { this.owner = owner; }
        /// <summary>
        /// Only Add and Clear repaint the owner; other List edits do not, unlike DevExpress, which
        /// repaints on any change.
        /// </summary>
        public new void Add(DiagramItem item) { base.Add(item); owner?.Invalidate(); }
        public new void Clear() { base.Clear(); owner?.Invalidate(); }
    }
}
