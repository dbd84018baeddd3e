// Stand-in for DevExpress.Skins.SkinElementPainter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    using DevExpress.Utils.Drawing;
    /// <summary>Draws a skin element's image stretched over its bounds, or its back color.</summary>
    public class SkinElementPainter : ObjectPainter {
        public static readonly SkinElementPainter Default = new SkinElementPainter();
        public override void DrawObject(ObjectInfoArgs e) {
            var info = e as SkinElementInfo;
            if(info?.Element == null || e.Cache == null) return;
            Image image = info.Element.Image?.Image;
            if(image != null) e.Cache.DrawImage(image, e.Bounds);
            else e.Cache.FillRectangle(info.Element.Color.BackColor, e.Bounds);
        }
        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
            var info = e as SkinElementInfo;
            Size size = info?.Element?.Image?.Image?.Size ?? info?.Element?.Size ?? Size.Empty;
            return new Rectangle(Point.Empty, size);
        }
    }
}
