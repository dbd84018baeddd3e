// Stand-in for DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.ViewInfo {
    public class ScrollBarViewInfo {
        public ScrollBarViewInfo(IScrollBar scrollBar) { ScrollBar = scrollBar; }
        public IScrollBar ScrollBar { get; }
        public virtual bool Enabled { get { return ScrollBar.GetEnabled(); } }
        public int Maximum { get; set; }
        public int Minimum { get; set; }
    }
}
