// Stand-in for DevExpress.XtraGrid.Menu.GridViewMenu: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu
    {
        public List<DevExpress.Utils.Menu.DXMenuItem> Items { get; } = new List<DevExpress.Utils.Menu.DXMenuItem>();
    }
}
