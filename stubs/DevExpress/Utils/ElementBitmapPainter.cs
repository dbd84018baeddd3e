// Stand-in for DevExpress.Utils.ElementBitmapPainter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    using DevExpress.Utils.Drawing;
    public static class ElementBitmapPainter {
        /// <summary>Paints the action into a new bitmap of the given size, shifted by -offset.</summary>
        public static Bitmap Draw(Action<GraphicsCache> action, Size size, Point offset, object lookAndFeel = null, Color backColor = default(Color), bool transparent = true, object rightToLeft = null) {
            var bitmap = new Bitmap(size.Width, size.Height);
            using(Graphics g = Graphics.FromImage(bitmap)) {
                if(!backColor.IsEmpty) g.Clear(backColor);
                g.TranslateTransform(-offset.X, -offset.Y);
                using(var cache = new GraphicsCache(g)) action(cache);
            }
            return bitmap;
        }
    }
}
