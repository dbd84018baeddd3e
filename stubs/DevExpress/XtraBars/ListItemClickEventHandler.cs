// Stand-in for DevExpress.XtraBars.ListItemClickEventHandler: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
}
