// Stand-in for DevExpress.Utils.DirectXPaint.DirectXPaint: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DirectXPaint {
    using DevExpress.Utils.Drawing;
    public class DirectXPaint {
        public DirectXImage DrawToDirectXImage(GraphicsCache cache, Size size, Point offset, Action<GraphicsCache> action) {
            action(cache);
            return new DirectXImage { Size = size };
        }
        /// <summary>
        /// This stub draws nothing, unlike the library, which paints the image into destRect.
        /// </summary>
        public void DrawDirectXImage(DirectXImage image, Rectangle destRect, Rectangle srcRect, System.Drawing.Imaging.ColorMatrix matrix) { }
    }
}
