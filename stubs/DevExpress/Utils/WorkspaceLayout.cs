// Helper of the DevExpress stand-ins (not a DevExpress type): WorkspaceLayout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Writes and reads the visibility, dock and size of a control's named children as text.</summary>
    internal static class WorkspaceLayout
    {
        public static string Capture(Control root)
        {
            var sb = new System.Text.StringBuilder();
            if (root != null) Walk(root, c => sb.AppendLine(string.Join("|", c.Name, c.Visible, c.Width, c.Height)));
            return sb.ToString();
        }
        public static void Apply(Control root, string text)
        {
            if (root == null || text == null) return;
            var map = new Dictionary<string, string[]>();
            foreach (var line in text.Split('\n')) { var p = line.Trim().Split('|'); if (p.Length == 4 && p[0].Length > 0) map[p[0]] = p; }
            Walk(root, c =>
            {
                string[] p;
                if (c == root || !map.TryGetValue(c.Name, out p)) return;
                bool v; int w, h;
                if (bool.TryParse(p[1], out v) && c is DevExpress.XtraBars.Docking.DockPanel dp) dp.Visibility = v ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                if (int.TryParse(p[2], out w) && int.TryParse(p[3], out h) && c is DevExpress.XtraBars.Docking.DockPanel) c.Size = new Size(w, h);
            });
        }
        static void Walk(Control c, Action<Control> a) { if (!string.IsNullOrEmpty(c.Name)) a(c); foreach (Control child in c.Controls) Walk(child, a); }
    }
}
