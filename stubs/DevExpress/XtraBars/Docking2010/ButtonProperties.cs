// Stand-in for DevExpress.XtraBars.Docking2010.ButtonProperties: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonProperties
    {
        readonly IButton button;
        public ButtonProperties(IButton button) { this.button = button; }
        public string Caption { get { return button.Caption; } set { button.Caption = value; } }
        public object Tag { get { return button.Tag; } set { button.Tag = value; } }
        public bool Checked { get { return button.Checked; } set { button.Checked = value; } }
    }
}
