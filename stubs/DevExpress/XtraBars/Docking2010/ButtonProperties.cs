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
    }
}
