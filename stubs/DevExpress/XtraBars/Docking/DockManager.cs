// Stand-in for DevExpress.XtraBars.Docking.DockManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Keeps the dock panels of a form; panels dock themselves as WinForms controls.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public event EventHandler Load;
        public event DockingEventHandler Docking;
        /// <summary>
        /// Lists only root and hidden panels, as a new collection on each read. The library's
        /// Panels holds every panel, nested ones too.
        /// </summary>
        public DockPanelCollection Panels { get { var all = new DockPanelCollection(); all.AddRange(RootPanels); all.AddRange(HiddenPanels); return all; } }
        public void BeginInit() { }
        void Own(DockPanel panel) { panel.DockManager = this; foreach (Control c in panel.Controls) if (c is DockPanel child) Own(child); }
        public void EndInit()
        {
            foreach (var p in RootPanels) Own(p);
            foreach (var p in HiddenPanels) { Own(p); p.Visibility = DockVisibility.Hidden; }
            Load?.Invoke(this, EventArgs.Empty);
        }
    }
}
