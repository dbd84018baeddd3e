// Stand-in for DevExpress.XtraLayout.OptionsTableLayoutItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
    }
}
