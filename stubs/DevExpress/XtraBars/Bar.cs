// Stand-in for DevExpress.XtraBars.Bar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Shown as a WinForms ToolStrip that BarManager creates, not drawn by DevExpress; until that
    /// strip exists, Visible, BeginUpdate and EndUpdate change nothing on screen.
    /// </summary>
    public class Bar
    {
        bool visible = true;
        public Bar() { ItemLinks = new BarItemLinkCollection(this); }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public virtual string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        internal ToolStrip Strip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (Strip != null) Strip.Visible = value; } }
        public int BarItemHorzIndent { get; set; }
        public void BeginUpdate() { Strip?.SuspendLayout(); }
        public void EndUpdate() { Strip?.ResumeLayout(); }
    }
}
