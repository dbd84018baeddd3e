// Stand-in for DevExpress.Utils.Drawing.GraphicsInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class GraphicsInfo {
        Graphics graphics;
        Bitmap bitmap;
        public GraphicsCache Cache { get; private set; }
        /// <summary>
        /// The scaleHelper argument is ignored here, so no DPI scaling is taken from it.
        /// </summary>
        public void AddGraphics(Graphics g, DevExpress.Utils.DPI.ScaleHelper scaleHelper) { AddGraphics(g); }
        public void AddGraphics(Graphics g) {
            if(g == null) { bitmap = new Bitmap(1, 1); g = Graphics.FromImage(bitmap); }
            graphics = g;
            Cache = new GraphicsCache(g);
        }
        public void ReleaseGraphics() {
            if(bitmap != null) { graphics.Dispose(); bitmap.Dispose(); bitmap = null; }
            graphics = null;
            Cache = null;
        }
    }
}
