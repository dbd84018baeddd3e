// Stand-in for DevExpress.XtraGrid.PaintExEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public delegate void PaintExEventHandler(object sender, PaintExEventArgs e);
}
