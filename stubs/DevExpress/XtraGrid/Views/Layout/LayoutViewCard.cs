// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewCard: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
    }
}
