// Stand-in for DevExpress.XtraEditors.Controls.CheckBoxOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }
}
