// Stand-in for DevExpress.XtraTreeList.TreeListOptionsView: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils.Controls;
    public class TreeListOptionsView : BaseTreeListOptions {
        bool showHorzLines = true, showIndicator = true, showFirstLines = true;
        public TreeListOptionsView() { }
        public TreeListOptionsView(TreeList treeList) { TreeList = treeList; }
        protected TreeList TreeList { get; }
        public virtual bool ShowHorzLines { get { return showHorzLines; } set { if(showHorzLines == value) return; showHorzLines = value; BooleanChanged("ShowHorzLines", value); } }
        /// <summary>
        /// Setting ShowVertLines raises no change notification here, unlike the other Show options
        /// in this class and in the library.
        /// </summary>
        public virtual bool ShowVertLines { get; set; } = true;
        public virtual bool ShowIndicator { get { return showIndicator; } set { if(showIndicator == value) return; showIndicator = value; BooleanChanged("ShowIndicator", value); } }
        public virtual bool ShowFirstLines { get { return showFirstLines; } set { if(showFirstLines == value) return; showFirstLines = value; BooleanChanged("ShowFirstLines", value); } }
        /// <summary>
        /// This copies the values without raising any change notification. The library's Assign
        /// notifies listeners once the copy ends.
        /// </summary>
        public override void Assign(BaseOptions options) {
            var o = options as TreeListOptionsView;
            if(o == null) return;
            showHorzLines = o.ShowHorzLines; showIndicator = o.ShowIndicator; showFirstLines = o.ShowFirstLines; ShowVertLines = o.ShowVertLines;
        }
    }
}
