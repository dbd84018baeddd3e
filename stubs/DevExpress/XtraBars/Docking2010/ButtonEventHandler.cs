// Stand-in for DevExpress.XtraBars.Docking2010.ButtonEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}
