// Stand-in for DevExpress.XtraBars.BarItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    /// <summary>A command item of a bar or ribbon: caption, id, and a click event.</summary>
    public class BarItem : Component {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public bool Enabled { get; set; } = true;
        public object ContextSpecifier { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }
}
