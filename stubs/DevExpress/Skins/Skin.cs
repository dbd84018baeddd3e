// Stand-in for DevExpress.Skins.Skin: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public class Skin
    {
        public static Skin Default { get; } = new Skin();
        public SkinColors Colors { get; } = new SkinColors();
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public SkinElement this[string name] { get { SkinElement e; if (!elements.TryGetValue(name, out e)) elements[name] = e = new SkinElement(name); return e; } }
        public Color TranslateColor(Color color) { return color; }
    }
}
