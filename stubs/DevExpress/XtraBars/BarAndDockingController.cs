// Stand-in for DevExpress.XtraBars.BarAndDockingController: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only stores its properties; DevExpress applies them to the bars it styles.
    /// </summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
