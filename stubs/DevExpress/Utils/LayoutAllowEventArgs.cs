// Stand-in for DevExpress.Utils.LayoutAllowEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class LayoutAllowEventArgs : EventArgs
    {
    }
}
