// Stand-in for DevExpress.XtraDiagram.DiagramImage: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramImage : DiagramItem
    {
        public Image Image { get; set; }
        public StretchMode StretchMode { get; set; }
        protected override void DrawContent(Graphics g, RectangleF rect, Font font)
        {
            base.DrawContent(g, rect, font);
            if (Image == null) return;
            // Every mode other than Uniform stretches the image to fill; DevExpress keeps the
            // aspect ratio for UniformToFill and the natural size for None.
            if (StretchMode == StretchMode.Uniform)
            {
                float s = Math.Min(rect.Width / Image.Width, rect.Height / Image.Height);
                float w = Image.Width * s, h = Image.Height * s;
                g.DrawImage(Image, rect.X + (rect.Width - w) / 2, rect.Y + (rect.Height - h) / 2, w, h);
            }
            else g.DrawImage(Image, rect);
        }
    }
}
