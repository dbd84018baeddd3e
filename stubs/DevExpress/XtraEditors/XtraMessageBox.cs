// Stand-in for DevExpress.XtraEditors.XtraMessageBox: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// DevExpress shows each listed button, but this stub maps the list to a standard set, so a
        /// lone Retry shows OK.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) { var b = args.Buttons ?? new[] { DialogResult.OK }; var buttons = Array.IndexOf(b, DialogResult.Yes) >= 0 ? (Array.IndexOf(b, DialogResult.Cancel) >= 0 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo) : Array.IndexOf(b, DialogResult.Cancel) >= 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK; return args.Owner == null ? MessageBox.Show(args.Text, args.Caption, buttons, args.Icon) : MessageBox.Show(args.Owner, args.Text, args.Caption, buttons, args.Icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
