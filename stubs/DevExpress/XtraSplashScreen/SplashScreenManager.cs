// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a form of the given type as a non-modal wait form; shows a wait overlay over a control while work runs (here: a wait cursor).</summary>
    public class SplashScreenManager : Component
    {
        sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            readonly Control control;
            readonly Cursor cursor;
            public OverlayHandle(Control control) { this.control = control; cursor = control.Cursor; control.Cursor = Cursors.WaitCursor; }
            public void Close() { control.Cursor = cursor; }
        }
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) { return owner == null ? null : new OverlayHandle(owner); }
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) { handle?.Close(); }
        readonly Form owner;
        readonly Type formType;
        Form shown;
        public SplashScreenManager() { }
        public SplashScreenManager(Form owner, Type formType, bool useFadeIn, bool useFadeOut) { this.owner = owner; this.formType = formType; }
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => shown != null && shown.Visible;
        public void ShowWaitForm()
        {
            if (formType == null || IsSplashFormVisible) return;
            shown = (Form)Activator.CreateInstance(formType);
            shown.StartPosition = FormStartPosition.CenterParent;
            shown.Show(owner);
        }
        public void CloseWaitForm() { shown?.Close(); shown = null; }
        /// <summary>Passes a command to the shown form's ProcessCommand(Enum, object), where it has one.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            var m = shown?.GetType().GetMethod("ProcessCommand", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(Enum), typeof(object) }, null);
            m?.Invoke(shown, new object[] { cmd, arg });
        }
        public void SetWaitFormDescription(string description)
        {
            var m = shown?.GetType().GetMethod("SetDescription", new[] { typeof(string) });
            if (m != null) m.Invoke(shown, new object[] { description });
        }
    }
}
