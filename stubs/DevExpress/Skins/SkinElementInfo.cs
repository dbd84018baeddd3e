// Stand-in for DevExpress.Skins.SkinElementInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    using DevExpress.Utils.Drawing;
    public class SkinElementInfo : ObjectInfoArgs {
        public SkinElementInfo(SkinElement element) : this(element, Rectangle.Empty) { }
        public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
        public SkinElement Element { get; }
        public int ImageIndex { get; set; } = -1;
        public SkinImagePart AllowedParts { get; set; } = SkinImagePart.All;
    }
}
