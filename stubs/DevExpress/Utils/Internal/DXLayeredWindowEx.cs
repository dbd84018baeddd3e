// Stand-in for DevExpress.Utils.Internal.DXLayeredWindowEx: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Internal {
    using DevExpress.Utils.Drawing;
    /// <summary>A borderless top-level window painted through DrawCore.</summary>
    public abstract class DXLayeredWindowEx : Form {
        protected DXLayeredWindowEx() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        protected virtual bool AllowSafeSize { get { return false; } }
        protected abstract void DrawCore(GraphicsCache cache);
        protected override void OnPaint(PaintEventArgs e) {
            using(var cache = new GraphicsCache(e.Graphics)) DrawCore(cache);
        }
    }
}
