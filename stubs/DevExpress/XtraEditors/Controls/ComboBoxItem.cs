// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public object Value { get; set; }
        public override string ToString() { return Value?.ToString() ?? string.Empty; }
    }
}
