// Stand-in for DevExpress.XtraBars.BarItems: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }
}
