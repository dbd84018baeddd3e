// Stand-in for DevExpress.XtraBars.BarItemLink: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; item?.Links.Add(this); }
        public BarItem Item { get; }
        /// <summary>A link of the kind that fits the item (a BarButtonItemLink for a button).</summary>
        public static BarItemLink Create(BarItem item, bool beginGroup) { var l = item is BarButtonItem b ? new BarButtonItemLink(b) : new BarItemLink(item); l.BeginGroup = beginGroup; return l; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get { return Item == null || Item.Enabled; } set { if (Item != null) Item.Enabled = value; } }
        public string Caption => Item?.Caption;
        public bool IsLargeButton => (Item?.RibbonStyle & DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large) != 0;
    }
}
