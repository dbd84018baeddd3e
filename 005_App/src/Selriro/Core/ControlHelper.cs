/*
 * Static helpers for WinForms controls and XtraGrid views. Painting can be paused in two ways, and
 * each needs its undo call. DisableRedraw is undone by EnableRedraw, which send WM_SETREDRAW to
 * one control. LockControlUpdate or LockWindowUpdateHandle is undone by UnlockWindowUpdate, which
 * use the Win32 window lock. Helpers that read control.Handle create the window handle if it is
 * missing.
 */
namespace Selriro.Core {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using DevExpress.XtraGrid.Views.Grid;
    using Selriro;
    using DevExpress.Data.Extensions;

    public static class ControlHelper {

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        static class Win32 {
            [DllImport("user32.dll")]
            internal static extern IntPtr GetFocus();
            [DllImport("user32.dll")]
            internal static extern bool LockWindowUpdate(IntPtr hWndLock);
        }

        /// <summary>
        /// Every handler under key runs even if an earlier one throws. Each error is collected,
        /// wrapped by DynamicInvoke in a TargetInvocationException. With no handlers the collection
        /// is empty.
        /// </summary>
        public static ReadOnlyCollection<Exception> InvokeHandlersCollectingErrors(EventHandlerList events, object key, object sender, object args) {
            var list = new List<Exception>();
            var del = events[key];
            if (del != null) {
                foreach (var handler in del.GetInvocationList()) {
                    if (handler == null) continue;
                    try {
                        handler.DynamicInvoke(new[] { sender, args });
                    } catch (Exception ex) {
                        list.Add(ex);
                    }
                }
            }
            return list.AsReadOnly();
        }

        public static T GetFocusedRowObject<T>(object view, int? rowHandle = null) {
            var grid = view as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (grid == null) return default(T);
            if (rowHandle == null) rowHandle = grid.FocusedRowHandle;
            Int32 dataSourceRowIndex = grid.GetDataSourceRowIndex((int)rowHandle);

            var src = grid.DataSource as IList<T>;
            // Only a data source implementing IList<T> is read. Any other source, a non-grid view
            // or an index outside the list yields default(T).
            if (src != null && src.IsValidIndex(dataSourceRowIndex)) {
                return src[dataSourceRowIndex];
            }
            return default(T);
        }

        public static void CenterOn(Control parent, Control child) {
            child.Location = CalculateCenteredLocation(parent, child);
        }

        [Conditional("DEBUG")]
        public static void AssertDesignTime(this System.ComponentModel.Component component) {
            if (!IsInDesignMode(component)) {
                throw new NotSupportedException("the function should only be called this component is in DesignMode");
            }
        }

        public static void TouchHandle(Control control) {
            IntPtr handle = control.Handle;
        }

        /// <summary>
        /// Returns the child's top-left in the parent's client coordinates. Example: a 400x300
        /// client area and a 100x50 child give center (200,150) and location (150,125). A child
        /// larger than the parent gets negative coordinates.
        /// </summary>
        public static Point CalculateCenteredLocation(Control parent, Control child) {
            var center = new SizeF(parent.ClientSize.Width / 2f, parent.ClientSize.Height / 2f);
            return new Point((int)(center.Width - child.Width / 2f), (int)(center.Height - child.Height / 2f));
        }

        public static Control GetFocusedControl() {
            IntPtr intPtr = Win32.GetFocus();
            if (intPtr != IntPtr.Zero) {
                return Control.FromHandle(intPtr);
            }
            return null;
        }

        public static bool IsInDesignMode(this System.ComponentModel.Component component) {
            // Checked first because it also reports design time inside constructors, where Site is
            // not yet assigned.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;

            // Climbs the parent chain until a component has a site, which then decides by whether
            // it offers an IDesignerHost. Reaching a non-Control without a site gives false.
            while (component != null) {
                ISite site = component.Site;
                if (site != null)
                    return site.GetService(typeof(IDesignerHost)) != null;

                if (component is Control)
                    component = ((Control)component).Parent;
                else
                    break;
            }

            return false;
        }

        public static bool IsDisposedOrDisposing(Control control) {
            if (control == null) return false;
            // True when this control or any ancestor is disposed or disposing. Null, including the
            // parent of the top control, yields false.
            return control.IsDisposed || control.Disposing || IsDisposedOrDisposing(control.Parent);
        }

        public static bool LockControlUpdate(Control control) {
            if (control == null) {
                throw new ArgumentNullException("cannot bind to null component");
            }
            // The Win32 lock holds one window at a time, so locking a second window while one is
            // locked fails, and UnlockWindowUpdate must follow.
            return Win32.LockWindowUpdate(control.Handle);
        }

        public static bool LockWindowUpdateHandle(IntPtr handle) {
            return Win32.LockWindowUpdate(handle);
        }

        public static void EnsureHandleCreated(this Control control) {
            ControlHelper.TouchHandle(control);
        }

        public static void ClearFocus() {
            var container = getParentContainerControl(GetFocusedControl());
            // Nothing changes unless the focused window maps to a control in this process. The
            // search for a ContainerControl starts at the focused control itself.
            if (container != null) container.ActiveControl = null;
        }

        const int WM_SETREDRAW = 0x000B;
        public static void EnableRedraw(Control control) {
            SendMessage(control.Handle, WM_SETREDRAW, true, 0);
            control.Refresh();
        }

        public static bool IsWithinTolerance(Size first, Size second, int tolerance) {
            // The tolerance is inclusive. Example: 100x50 against 103x48 with tolerance 2 passes
            // on height (2) but fails on width (3).
            if (Math.Abs(first.Height - second.Height) > tolerance) {
                return false;
            }
            if (Math.Abs(first.Width - second.Width) > tolerance) {
                return false;
            }
            return true;
        }

        public static void DisableRedraw(Control control) {
            SendMessage(control.Handle, WM_SETREDRAW, false, 0);
        }

        public static bool UnlockWindowUpdate() {
            return Win32.LockWindowUpdate(IntPtr.Zero);
        }

        private static ContainerControl getParentContainerControl(Control control) {
            ContainerControl containerControl = null;
            while (control != null && containerControl == null) {
                if (control is ContainerControl) containerControl = control as ContainerControl;
                control = control.Parent;
            }
            return containerControl;
        }
    }
}
