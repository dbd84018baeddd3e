// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public void Dispose() { }
        public Brush GetSolidBrush(Color color) { Brush b; if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
        readonly Dictionary<Color, Brush> brushes = new Dictionary<Color, Brush>();
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(text, font, brush, rect, format); }
        public void DrawImage(Image image, Rectangle rect) { if (image != null) Graphics.DrawImage(image, rect); }
    }
}
