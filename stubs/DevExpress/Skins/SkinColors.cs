// Stand-in for DevExpress.Skins.SkinColors: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        public Color GetColor(string name) { return this[name]; }
        /// <summary>The system colour of that name (the stand-in skin is the system look).</summary>
        public Color this[string name] { get { var c = Color.FromName(name); return c.IsKnownColor ? c : SystemColors.ControlText; } }
    }
}
