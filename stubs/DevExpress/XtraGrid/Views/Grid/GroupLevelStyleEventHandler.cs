// Stand-in for DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void GroupLevelStyleEventHandler(object sender, GroupLevelStyleEventArgs e);
}
