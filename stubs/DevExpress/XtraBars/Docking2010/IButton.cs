// Stand-in for DevExpress.XtraBars.Docking2010.IButton: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public interface IButton
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Checked { get; set; }
        ButtonProperties Properties { get; }
    }
}
