// Stand-in for DevExpress.Utils.Drawing.GraphicsPaint: the members the parts call (text measuring comes from XPaint).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class GraphicsPaint : DevExpress.Utils.Paint.XPaint {
        /// <summary>
        /// This stub fills with BackColor only; the library also paints the appearance's gradient.
        /// </summary>
        public void FillRectangle(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) {
            if(appearance != null) cache.FillRectangle(appearance.BackColor, bounds);
        }
        public void DrawImageWithColorMatrix(Graphics graphics, Image image, Rectangle destRect, Rectangle srcRect, System.Drawing.Imaging.ColorMatrix matrix) {
        if(graphics == null || image == null) return;
        using(var attributes = new System.Drawing.Imaging.ImageAttributes()) {
            attributes.SetColorMatrix(matrix);
            graphics.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, attributes);
        }
    }
    }
}
