// Stand-in for DevExpress.Utils.WorkspaceManager: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
    }
}
