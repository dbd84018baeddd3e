// Stand-in for DevExpress.XtraToolbox.ToolboxDragItemDropEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public delegate void ToolboxDragItemDropEventHandler(object sender, ToolboxDragItemDropEventArgs e);
}
