// Stand-in for DevExpress.Utils.WorkspaceManager: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Workspaces here are text of named children's visibility and size, and applying one touches
    /// only dock panels; DevExpress saves XML layouts.
    /// </summary>
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public DevExpress.Utils.DefaultBoolean AllowTransitionAnimation { get; set; }
        public bool SaveTargetControlSettings { get; set; }
        public Control TargetControl { get; set; }
        public object TransitionType { get; set; }
        readonly Dictionary<string, string> workspaces = new Dictionary<string, string>();
        public void CaptureWorkspace(string name, bool overwrite) { if (overwrite || !workspaces.ContainsKey(name)) workspaces[name] = WorkspaceLayout.Capture(TargetControl); }
        public bool LoadWorkspace(string name, string path) { if (!System.IO.File.Exists(path)) return false; workspaces[name] = System.IO.File.ReadAllText(path); return true; }
        public void SaveWorkspace(string name, string path, bool createIfNotExist) { string w; if (workspaces.TryGetValue(name, out w)) System.IO.File.WriteAllText(path, w); }
        public void ApplyWorkspace(string name) { string w; if (workspaces.TryGetValue(name, out w)) WorkspaceLayout.Apply(TargetControl, w); }
    }
}
