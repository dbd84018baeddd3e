// Stand-in for DevExpress.XtraLayout.LayoutGroup: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutGroup : LayoutItemContainer
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public LayoutItemImageOptions CaptionImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutControl Owner { get; internal set; }
        public DevExpress.Utils.GroupStyle GroupStyle { get; set; }
        public LayoutGroupOptionsItemText OptionsItemText { get; } = new LayoutGroupOptionsItemText();
    }
}
