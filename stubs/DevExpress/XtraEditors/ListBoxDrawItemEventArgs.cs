// Stand-in for DevExpress.XtraEditors.ListBoxDrawItemEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, Rectangle bounds, object item, int index) { Graphics = graphics; Bounds = bounds; Item = item; Index = index; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public bool Handled { get; set; }
        public DrawItemState State { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// This fills the bounds and writes the item's text, with no image, skin or focus frame as
        /// DevExpress draws.
        /// </summary>
        public void DefaultDraw() { using (var b = new SolidBrush(Appearance.GetBackColor())) Graphics.FillRectangle(b, Bounds); using (var f = new SolidBrush(Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.ForeColor)) Graphics.DrawString(Item?.ToString(), Appearance.GetFont(), f, Bounds); Handled = true; }
    }
}
