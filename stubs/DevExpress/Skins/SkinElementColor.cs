// Stand-in for DevExpress.Skins.SkinElementColor: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public class SkinElementColor
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color GetBackColor() { return BackColor; }
        public Color GetForeColor() { return ForeColor; }
    }
}
