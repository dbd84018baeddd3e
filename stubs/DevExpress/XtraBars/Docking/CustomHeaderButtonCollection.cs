// Stand-in for DevExpress.XtraBars.Docking.CustomHeaderButtonCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButtonCollection : List<CustomHeaderButton>
    {
        public void AddRange(DevExpress.XtraBars.Docking2010.IButton[] buttons) { foreach (var b in buttons) if (b is CustomHeaderButton c) Add(c); }
    }
}
