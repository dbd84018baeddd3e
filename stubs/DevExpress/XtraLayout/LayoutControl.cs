// Stand-in for DevExpress.XtraLayout.LayoutControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    /// <summary>Holds the controls at their designed places and paints the captions of its items.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        public LayoutControl() { DoubleBuffered = true; }
        public LayoutControlGroup Root { get { return root; } set { root = value; if (value != null) value.Owner = this; Invalidate(); } }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public bool AllowCustomization { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Invalidate(); }
        public BaseLayoutItem GetItemByControl(Control control) { return root == null ? null : Find(root, control); }
        static BaseLayoutItem Find(LayoutGroup g, Control c)
        {
            foreach (var i in g.Items)
            {
                if (i is LayoutControlItem li && li.Control == c) return li;
                if (i is LayoutGroup sub) { var r = Find(sub, c); if (r != null) return r; }
                if (i is TabbedGroup tg) foreach (var p in tg.TabPages) { var r = Find(p, c); if (r != null) return r; }
            }
            return null;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) Paint(e.Graphics, root);
        }
        void Paint(Graphics g, LayoutGroup group)
        {
            foreach (var i in group.Items)
            {
                if (i.Visibility == Utils.LayoutVisibility.Never) continue;
                if (i is LayoutControlItem li && li.TextVisible && !string.IsNullOrEmpty(li.Text) && li.Control != null && li.Control.Visible)
                {
                    var c = li.Control;
                    var font = Appearance.Font ?? Font;
                    var size = g.MeasureString(li.Text, font);
                    var p = li.TextLocation == DevExpress.Utils.Locations.Top ? new PointF(c.Left, c.Top - size.Height - 2) : new PointF(Math.Max(0, c.Left - size.Width - 4), c.Top + (c.Height - size.Height) / 2);
                    using (var b = new SolidBrush(ForeColor)) g.DrawString(li.Text, font, b, p);
                }
                else if (i is LayoutGroup sub) Paint(g, sub);
                else if (i is TabbedGroup tg && tg.SelectedTabPage != null) Paint(g, tg.SelectedTabPage);
            }
        }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
    }
}
