// Stand-in for DevExpress.XtraEditors.XtraMessageBoxArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public DialogResult[] Buttons { get; set; }
        public IWin32Window Owner { get; set; }
        public MessageBoxIcon Icon { get; set; }
    }
}
