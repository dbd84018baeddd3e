// Stand-in for DevExpress.Skins.SkinElement: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public SkinElementColor Color { get; } = new SkinElementColor();
    }
}
