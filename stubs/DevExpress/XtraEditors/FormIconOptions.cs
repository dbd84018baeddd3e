// Stand-in for DevExpress.XtraEditors.FormIconOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }
}
