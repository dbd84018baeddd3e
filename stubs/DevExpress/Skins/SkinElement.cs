// Stand-in for DevExpress.Skins.SkinElement: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public class SkinElement {
        public SkinElement(string name) { ElementName = name; }
        public string ElementName { get; }
        public SkinImage Image { get; set; } = new SkinImage();
        public SkinProperties Properties { get; } = new SkinProperties();
        public SkinOffset Offset { get; } = new SkinOffset();
        public SkinBorder Border { get; } = new SkinBorder();
        public SkinColor Color { get; } = new SkinColor();
        public Size Size { get; set; }
    public SkinPaddingEdges ContentMargins { get; set; } = SkinPaddingEdges.Empty;
    }
}
