// Stand-in for DevExpress.XtraBars.BarItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Shown through WinForms tool-strip items in Views, which Refresh sets from the caption
    /// (skipped for edit items), Enabled, Hint as tool tip, and Visibility, visible unless Never;
    /// PerformClick does nothing while disabled, otherwise runs OnClick, then ItemClick, then the
    /// manager's ItemClick.
    /// </summary>
    public class BarItem : Component, IBindableComponent
    {
        ControlBindingsCollection bindings;
        public ControlBindingsCollection DataBindings => bindings ?? (bindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext { get; set; } = new BindingContext();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public object ContextSpecifier { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public int LargeWidth { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public event ItemClickEventHandler ItemClick;
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            OnClick(link);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Manager?.RaiseItemClick(this, link);
        }
        protected virtual void OnClick(BarItemLink link) { }
        /// <summary>Brings the shown tool-strip items up to date.</summary>
        public virtual void Refresh()
        {
            foreach (var v in Views)
            {
                if (!(this is BarEditItem)) v.Text = caption;
                v.Enabled = enabled;
                v.Visible = visibility != BarItemVisibility.Never;
                v.ToolTipText = Hint;
                if (v is ToolStripButton b && this is BarCheckItem c) b.Checked = c.Checked;
                if (v is ToolStripButton bb && this is BarButtonItem bi && bi.ButtonStyle == BarButtonStyle.Check) bb.Checked = bi.Down;
            }
        }
    }
}
