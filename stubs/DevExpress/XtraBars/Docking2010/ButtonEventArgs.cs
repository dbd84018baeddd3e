// Stand-in for DevExpress.XtraBars.Docking2010.ButtonEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button) { Button = button; }
        public IButton Button { get; }
    }
}
