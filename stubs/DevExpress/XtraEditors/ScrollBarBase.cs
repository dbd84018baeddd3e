// Stand-in for DevExpress.XtraEditors.ScrollBarBase: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.LookAndFeel;
    public abstract class ScrollBarBase : Control, IScrollBar {
        int maximum = 100, value, updateCount;
        protected ScrollBarBase() { LookAndFeel = new UserLookAndFeel(this); }
        /// <summary>
        /// The body is empty here, while DevExpress applies the application's scroll bar UI mode to
        /// the bar.
        /// </summary>
        public static void ApplyUIMode(ScrollBarBase scrollBar) { }
        public UserLookAndFeel LookAndFeel { get; }
        public int Minimum { get; set; }
        public int Maximum { get { return maximum; } set { maximum = value; if(this.value > value) ValueCore = value; } }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 10;
        public int Value { get { return value; } set { ValueCore = value; } }
        protected int ValueCore {
            get { return value; }
            set {
                int v = Math.Max(Minimum, Math.Min(value, Maximum));
                if(this.value == v) return;
                this.value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler ValueChanged;
        public bool ActualVisible { get; private set; }
        public void SetVisibility(bool visible) { ActualVisible = visible; Visible = visible; }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if(updateCount > 0) updateCount--; }
        public virtual void OnAction(ScrollNotifyAction action) { }
        protected virtual ScrollBarViewInfo CreateScrollBarViewInfo() { return new ScrollBarViewInfo(this); }
        bool IScrollBar.GetEnabled() { return Enabled; }
    }
}
