// Stand-in for DevExpress.Data.SelectionChangedEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
