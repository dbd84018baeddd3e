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
        /// <summary>
        /// Empty in this stub, unlike the DevExpress control, which suspends layout until EndInit.
        /// Here only EndInit, control creation, Visibility changes and header clicks refresh the
        /// shown state.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { UpdateLayoutState(); }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateLayoutState(); }
        readonly List<KeyValuePair<LayoutGroup, Rectangle>> tabHeaders = new List<KeyValuePair<LayoutGroup, Rectangle>>();
        readonly Dictionary<LayoutGroup, TabbedGroup> tabOwners = new Dictionary<LayoutGroup, TabbedGroup>();
        /// <summary>Shows the controls of visible items only (a tabbed group shows its selected page) and places the tab headers above each tabbed group's controls.</summary>
        internal void UpdateLayoutState()
        {
            tabHeaders.Clear();
            tabOwners.Clear();
            if (root != null) Apply(root, true);
        foreach (var i in HiddenItems) if (i is LayoutControlItem li && li.Control != null) li.Control.Visible = false;
            Invalidate();
        }
        void Apply(LayoutGroup group, bool visible)
        {
            foreach (var i in group.Items)
            {
                bool v = visible && i.Visibility != Utils.LayoutVisibility.Never;
                if (i is LayoutControlItem li && li.Control != null) li.Control.Visible = v;
                else if (i is LayoutGroup sub) Apply(sub, v);
                else if (i is TabbedGroup tg)
                {
                    foreach (var page in tg.TabPages) { tabOwners[page] = tg; Apply(page, v && page == tg.SelectedTabPage); }
                    if (v && tg.ShowTabHeader != DevExpress.Utils.DefaultBoolean.False) AddHeaders(tg);
                }
            }
        }
        void AddHeaders(TabbedGroup tg)
        {
            Rectangle area = Rectangle.Empty;
            foreach (var page in tg.TabPages) foreach (var c in ControlsOf(page)) area = area.IsEmpty ? c.Bounds : Rectangle.Union(area, c.Bounds);
            if (area.IsEmpty) return;
            // The tab headers go in a strip just above the union of the pages' control bounds, and
            // y is clamped at 0. DevExpress instead reserves room for the header inside the tabbed
            // group's layout, so here headers can overlap whatever sits above the pages. For
            // example, if the controls start at top 20 and the font height is 13, h is 21 and y is
            // max(0, 20 - 21 - 2) = 0.
            int x = area.Left, h = Font.Height + 8, y = Math.Max(0, area.Top - h - 2);
            using (var g = CreateGraphics())
                foreach (var page in tg.TabPages)
                {
                    if (page.Visibility == Utils.LayoutVisibility.Never) continue;
                    int w = (int)g.MeasureString(page.Text ?? page.Name ?? string.Empty, Font).Width + 16;
                    tabHeaders.Add(new KeyValuePair<LayoutGroup, Rectangle>(page, new Rectangle(x, y, w, h)));
                    x += w + 2;
                }
        }
        static IEnumerable<Control> ControlsOf(LayoutGroup g)
        {
            foreach (var i in g.Items)
            {
                if (i is LayoutControlItem li && li.Control != null) yield return li.Control;
                else if (i is LayoutGroup sub) foreach (var c in ControlsOf(sub)) yield return c;
                else if (i is TabbedGroup tg) foreach (var p in tg.TabPages) foreach (var c in ControlsOf(p)) yield return c;
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var h in tabHeaders)
            {
                TabbedGroup tg;
                if (h.Value.Contains(e.Location) && tabOwners.TryGetValue(h.Key, out tg)) { tg.SelectedTabPage = h.Key; UpdateLayoutState(); return; }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) Paint(e.Graphics, root);
            foreach (var h in tabHeaders)
            {
                TabbedGroup tg;
                bool selected = tabOwners.TryGetValue(h.Key, out tg) && tg.SelectedTabPage == h.Key;
                using (var b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, h.Value);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, h.Value);
                TextRenderer.DrawText(e.Graphics, h.Key.Text ?? h.Key.Name, Font, h.Value, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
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
