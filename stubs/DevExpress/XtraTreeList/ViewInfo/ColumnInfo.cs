// Stand-in for DevExpress.XtraTreeList.ViewInfo.ColumnInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Columns;
    public class ColumnInfo : ObjectInfoArgs {
        public enum ColumnInfoType { Column, BehindColumn, NonClient }
        public ColumnInfo(TreeListColumn column) { Column = column; }
        public TreeListColumn Column { get; }
        public ColumnInfoType Type { get; set; }
        public bool CustomizationForm { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public void SetAppearance(AppearanceObject appearance) { Appearance = appearance; }
    }
}
