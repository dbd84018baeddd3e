// Stand-in for DevExpress.XtraDiagram.DiagramControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    /// <summary>Draws its items (rectangles with content, images) at the zoom factor; hit tests, selects, scrolls and prints them.</summary>
    public class DiagramControl : Control, ISupportInitialize
    {
        /// <summary>
        /// No scrollbars are shown; the view moves only through ScrollToPoint, FitToItems or the
        /// mouse wheel, unlike DevExpress.
        /// </summary>
        PointF offset;
        public DiagramControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Items = new DiagramItemCollection(this);
            OptionsView = new DiagramOptionsView(this);
            Commands = new DiagramCommands(this);
        }
        public DiagramItemCollection Items { get; }
        public DiagramOptionsView OptionsView { get; }
        public DiagramOptionsBehavior OptionsBehavior { get; } = new DiagramOptionsBehavior();
        public DiagramOptionsExport OptionsExport { get; } = new DiagramOptionsExport();
        public DiagramAppearance Appearance { get; } = new DiagramAppearance();
        public DiagramCommands Commands { get; }
        public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
        public List<DiagramItem> SelectedItems { get; } = new List<DiagramItem>();
        public event EventHandler<DiagramZoomFactorChangedEventArgs> ZoomFactorChanged;
        public event EventHandler<CustomDrawBackgroundEventArgs> CustomDrawBackground;
        internal void RaiseZoomFactorChanged(double oldValue, double newValue) { ZoomFactorChanged?.Invoke(this, new DiagramZoomFactorChangedEventArgs(oldValue, newValue)); Invalidate(); }
        float Zoom => (float)(OptionsView.ZoomFactor <= 0 ? 1 : OptionsView.ZoomFactor);
        /// <summary>Diagram coordinates of a point of the control.</summary>
        public PointF PointToDocument(PointF p) { return new PointF(p.X / Zoom + offset.X, p.Y / Zoom + offset.Y); }
        public RectangleF GetViewportBounds() { return new RectangleF(offset.X, offset.Y, Width / Zoom, Height / Zoom); }
        public void ScrollToPoint(PointF point) { offset = point; Invalidate(); }
        /// <summary>
        /// The alignment arguments are ignored and the point becomes the top-left of the view;
        /// DevExpress aligns the point as asked.
        /// </summary>
        public void ScrollToPoint(DevExpress.Utils.PointFloat point, DevExpress.Utils.HorzAlignment? horizontal, DevExpress.Utils.VertAlignment? vertical) { ScrollToPoint((PointF)point); }
        public DiagramItem CalcHitItem(PointF point)
        {
            var p = PointToDocument(point);
            for (int i = Items.Count - 1; i >= 0; i--) { var hit = Items[i].HitTest(p); if (hit != null) return hit; }
            return null;
        }
        public void ClearSelection() { SelectedItems.Clear(); Invalidate(); }
        public void SelectItems(IEnumerable<DiagramItem> items, ModifySelectionMode mode)
        {
            if (mode == ModifySelectionMode.ReplaceSelection) SelectedItems.Clear();
            foreach (var i in items) { if (mode == ModifySelectionMode.ExcludeFromSelection) SelectedItems.Remove(i); else if (!SelectedItems.Contains(i)) SelectedItems.Add(i); }
            Invalidate();
        }
        public void FitToItems(IEnumerable<DiagramItem> items)
        {
            var b = DiagramItem.BoundsOf(items);
            if (b.IsEmpty || Width <= 0 || Height <= 0) return;
            offset = b.Location;
            OptionsView.ZoomFactor = Math.Min(Width / b.Width, Height / b.Height);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var args = new CustomDrawBackgroundEventArgs(e.Graphics, ClientRectangle);
            CustomDrawBackground?.Invoke(this, args);
            if (!args.Handled) base.OnPaintBackground(e);
            e.Graphics.ScaleTransform(Zoom, Zoom);
            e.Graphics.TranslateTransform(-offset.X, -offset.Y);
            foreach (var i in Items) i.Draw(e.Graphics, Font, SelectedItems.Contains(i));
            base.OnPaint(e);
        }
        protected override void OnPaintBackground(PaintEventArgs e) { }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if ((ModifierKeys & Keys.Control) != 0) OptionsView.ZoomFactor = (float)Math.Max(0.1, OptionsView.ZoomFactor * (e.Delta > 0 ? 1.1 : 1 / 1.1));
            else { offset.Y -= e.Delta / Zoom; Invalidate(); }
        }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
