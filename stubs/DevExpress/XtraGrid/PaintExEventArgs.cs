// Stand-in for DevExpress.XtraGrid.PaintExEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid
{
    public class PaintExEventArgs : EventArgs
    {
        /// <summary>
        /// Always null in this stub, unlike DevExpress.
        /// </summary>
        public GraphicsCache Cache { get; }
    }
}
