// Stand-in for DevExpress.XtraBars.Docking.DockPanel: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>A panel with a caption bar (header buttons and a close button) that docks to a side of its form.</summary>
    public class DockPanel : Panel
    {
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripLabel caption = new ToolStripLabel();
        DockingStyle dock;
        DockVisibility visibility;
        DockPanel activeChild;
        public DockPanel()
        {
            header.Items.Add(caption);
            var close = new ToolStripButton("\u00d7") { Alignment = ToolStripItemAlignment.Right };
            close.Click += (s, e) => Close();
            header.Items.Add(close);
            header.DoubleClick += (s, e) => OnDoubleClick(e);
            caption.Click += (s, e) => OnClick(e);
            Controls.Add(header);
        }
        public Guid ID { get; set; }
        public DockManager DockManager { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float and other styles only undock the control here, with no floating
                    // window, unlike the library, which floats the panel in its own form.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (value != DockVisibility.Hidden && Parent == null)
                {
                    // A hidden panel belongs to no control yet: it docks back into its saved container or onto the form.
                    Control target = (Control)SavedParent ?? DockManager?.Form;
                    target?.Controls.Add(this);
                    if (target is DockPanel container) container.ActiveChild = this;
                }
                Visible = value != DockVisibility.Hidden;
            }
        }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockPanelImageOptions ImageOptions { get; } = new DockPanelImageOptions();
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public double SavedSizeFactor { get; set; }
        public bool Tabbed { get; set; }
        public DockPanel ParentPanel => Parent as DockPanel;
        public DockPanel ActiveChild { get { return activeChild; } set { activeChild = value; if (value != null) value.BringToFront(); } }
        public event DockPanelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event ButtonEventHandler CustomButtonClick;
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.BringToFront();
            if (e.Control is DockPanel child)
            {
                child.Dock = DockingStyle.Fill;
                var b = new ToolStripButton(child.Text);
                b.Click += (s, a) => ActiveChild = child;
                child.TextChanged += (s, a) => b.Text = child.Text;
                header.Items.Add(b);
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Buttons are read once, when the control is created. Later changes, and each button's
            // Visible, Enabled and Checked, are not shown, unlike the library.
            foreach (var b in CustomHeaderButtons)
            {
                var item = new ToolStripButton(b.ToolTip ?? b.Caption) { Alignment = ToolStripItemAlignment.Right, Image = b.ImageOptions.Image };
                item.Click += (s, e) => CustomButtonClick?.Invoke(this, new ButtonEventArgs(b));
                header.Items.Add(item);
            }
            if (activeChild != null) activeChild.BringToFront();
        }
        public new void Show() { Visibility = DockVisibility.Visible; }
        public void Close()
        {
            // The panel hides even when a ClosingPanel handler sets Cancel, unlike the library,
            // where Cancel keeps the panel open.
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, e);
        }
        public void HideImmediately() { Visibility = DockVisibility.Hidden; }
    }
}
