// Stand-in for DevExpress.XtraLayout.LayoutControlItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : LayoutItemContainer
    {
        Control control;
        public LayoutControlItem() { }
        public Control Control
        {
            get { return control; }
            set { control = value; if (control != null) control.Visible = Visibility != LayoutVisibility.Never; }
        }
        public ContentAlignment ControlAlignment { get; set; }
        public DevExpress.Utils.HorzAlignment ContentHorzAlignment { get; set; }
        public DevExpress.Utils.VertAlignment ContentVertAlignment { get; set; }
    }
}
