// Stand-in for DevExpress.Utils.Internal.DXLayeredWindowEx: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Internal {
    using DevExpress.Utils.Drawing;
    /// <summary>A borderless top-level window (made by Create) painted through DrawCore.</summary>
    public abstract class DXLayeredWindowEx {
        /// <summary>
        /// This is an ordinary borderless Form repainted in OnPaint, not a per-pixel-alpha layered
        /// window as in the library.
        /// </summary>
        sealed class LayeredForm : Form {
            readonly DXLayeredWindowEx owner;
            public LayeredForm(DXLayeredWindowEx owner) { this.owner = owner; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
            protected override void OnPaint(PaintEventArgs e) { using(var cache = new GraphicsCache(e.Graphics)) owner.DrawCore(cache); }
        }
        LayeredForm form;
        Size size;
        protected virtual bool AllowSafeSize { get { return false; } }
        protected abstract void DrawCore(GraphicsCache cache);
        public bool IsCreated { get { return form != null && form.IsHandleCreated; } }
        public void Create(Control owner) {
            form = new LayeredForm(this) { Size = size };
            form.CreateControl();
        }
        public Size Size { get { return size; } set { size = value; if(form != null) form.Size = value; } }
        public Rectangle Bounds { get { return form == null ? new Rectangle(Point.Empty, size) : form.Bounds; } }
        public IntPtr Handle { get { return form == null ? IntPtr.Zero : form.Handle; } }
        public void Show(Point location) {
            if(form == null) return;
            form.Location = location;
            form.Show();
        }
        public void Hide() { form?.Hide(); }
        public void Invalidate() { form?.Invalidate(); }
        public void DestroyHandle() { form?.Dispose(); form = null; }
    }
}
