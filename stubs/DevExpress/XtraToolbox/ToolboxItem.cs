// Stand-in for DevExpress.XtraToolbox.ToolboxItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxItem
    {
        public ToolboxItem() { }
        public string Caption { get; set; }
        public ToolboxItemImageOptions ImageOptions { get; } = new ToolboxItemImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
    }
}
