// Stand-in for DevExpress.XtraLayout.LayoutItemContainer: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutItemContainer : BaseLayoutItem
    {
    }
}
