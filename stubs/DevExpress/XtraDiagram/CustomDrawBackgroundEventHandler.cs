// Stand-in for DevExpress.XtraDiagram.CustomDrawBackgroundEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    public delegate void CustomDrawBackgroundEventHandler(object sender, CustomDrawBackgroundEventArgs e);
}
