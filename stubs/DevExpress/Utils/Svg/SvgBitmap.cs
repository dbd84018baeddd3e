// Stand-in for DevExpress.Utils.Svg.SvgBitmap: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    /// <summary>Renders an SVG image at a scale: the image's raster picture when it has one, else a blank bitmap of the SVG's size.</summary>
    public class SvgBitmap
    {
        readonly SvgImage image;
        SvgBitmap(SvgImage image) { this.image = image; }
        public static SvgBitmap Create(SvgImage image) { return new SvgBitmap(image); }
        public Image Render(object palette, double scale) { return Render(palette, scale, DefaultBoolean.Default, DefaultBoolean.Default); }
        public Image Render(object palette, double scale, DefaultBoolean useAntialiasing, DefaultBoolean useCache)
        {
            if (image == null) return null;
            var size = image.Size;
            var bmp = new Bitmap(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
            if (image.Picture != null) using (var g = Graphics.FromImage(bmp)) g.DrawImage(image.Picture, 0, 0, bmp.Width, bmp.Height);
            return bmp;
        }
    }
}
