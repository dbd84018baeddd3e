// Stand-in for DevExpress.XtraBars.BarButtonItemLink: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarButtonItem item) : base(item) { }
        public new BarButtonItem Item => (BarButtonItem)base.Item;
    }
}
