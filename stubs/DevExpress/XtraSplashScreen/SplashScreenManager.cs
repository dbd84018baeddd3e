// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraSplashScreen {
    /// <summary>Shows a wait overlay over a control while work runs (here: a wait cursor).</summary>
    public static class SplashScreenManager {
        sealed class OverlayHandle : IOverlaySplashScreenHandle {
            readonly Control control;
            readonly Cursor cursor;
            public OverlayHandle(Control control) { this.control = control; cursor = control.Cursor; control.Cursor = Cursors.WaitCursor; }
            public void Close() { control.Cursor = cursor; }
        }
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) { return owner == null ? null : new OverlayHandle(owner); }
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) { handle?.Close(); }
    }
}
