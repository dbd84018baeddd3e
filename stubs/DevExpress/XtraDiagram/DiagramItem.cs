// Stand-in for DevExpress.XtraDiagram.DiagramItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraDiagram
{
    /// <summary>A rectangle of the diagram; children are drawn inside it.</summary>
    public class DiagramItem
    {
        public DiagramItem() { Items = new DiagramItemCollection(null); }
        public DevExpress.Utils.PointFloat Position { get; set; }
        public float X { get { return Position.X; } set { Position = new DevExpress.Utils.PointFloat(value, Position.Y); } }
        public float Y { get { return Position.Y; } set { Position = new DevExpress.Utils.PointFloat(Position.X, value); } }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
        public double Angle { get; set; }
        public object Tag { get; set; }
        public string Content { get; set; }
        public DiagramItemAppearance Appearance { get; } = new DiagramItemAppearance();
        /// <summary>
        /// CanMove through CanDelete are only stored; this stub has no mouse dragging, resizing,
        /// rotating or deleting to check them, unlike DevExpress.
        /// </summary>
        public bool CanMove { get; set; } = true;
        public bool CanResize { get; set; } = true;
        public bool CanRotate { get; set; } = true;
        public bool CanSelect { get; set; } = true;
        public bool CanDelete { get; set; } = true;
        public bool Visible { get; set; } = true;
        public DiagramItemCollection Items { get; }
        public RectangleF Bounds => new RectangleF(X, Y, Width, Height);
        internal static RectangleF BoundsOf(IEnumerable<DiagramItem> items)
        {
            RectangleF r = RectangleF.Empty;
            foreach (var i in items) r = r.IsEmpty ? i.Bounds : RectangleF.Union(r, i.Bounds);
            return r;
        }
        internal DiagramItem HitTest(PointF p)
        {
            if (!Visible || !Bounds.Contains(p)) return null;
            var local = new PointF(p.X - X, p.Y - Y);
            for (int i = Items.Count - 1; i >= 0; i--) { var hit = Items[i].HitTest(local); if (hit != null) return hit; }
            return this;
        }
        internal void Draw(Graphics g, Font font, bool selected)
        {
            if (!Visible) return;
            var state = g.Save();
            g.TranslateTransform(X + Width / 2, Y + Height / 2);
            if (Angle != 0) g.RotateTransform((float)Angle);
            g.TranslateTransform(-Width / 2, -Height / 2);
            var rect = new RectangleF(0, 0, Width, Height);
            DrawContent(g, rect, font);
            if (selected) using (var pen = new Pen(Color.DodgerBlue, 2)) g.DrawRectangle(pen, 0, 0, Width, Height);
            foreach (var c in Items) c.Draw(g, font, false);
            g.Restore(state);
        }
        protected virtual void DrawContent(Graphics g, RectangleF rect, Font font)
        {
            if (!Appearance.BackColor.IsEmpty) using (var b = new SolidBrush(Appearance.BackColor)) g.FillRectangle(b, rect);
            if (Appearance.BorderSize > 0 && (!Appearance.BorderColor.IsEmpty || this is DiagramShape)) using (var pen = new Pen(Appearance.BorderColor.IsEmpty ? Color.Gray : Appearance.BorderColor, Appearance.BorderSize)) g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            if (!string.IsNullOrEmpty(Content))
            {
                var f = Appearance.Font ?? font;
                using (var b = new SolidBrush(Appearance.ForeColor.IsEmpty ? Color.Black : Appearance.ForeColor))
                using (var fmt = new StringFormat { Alignment = ToAlignment(Appearance.TextOptions.HAlignment), LineAlignment = ToLineAlignment(Appearance.TextOptions.VAlignment) })
                    g.DrawString(Content, f, b, rect, fmt);
            }
        }
        static StringAlignment ToAlignment(DevExpress.Utils.HorzAlignment a) { return a == DevExpress.Utils.HorzAlignment.Near ? StringAlignment.Near : a == DevExpress.Utils.HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Center; }
        static StringAlignment ToLineAlignment(DevExpress.Utils.VertAlignment a) { return a == DevExpress.Utils.VertAlignment.Top ? StringAlignment.Near : a == DevExpress.Utils.VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center; }
    }
}
