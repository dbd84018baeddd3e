// Stand-in for DevExpress.XtraTreeList.CategoryName: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    public static class CategoryName {
        public const string Appearance = "Appearance";
        public const string Behavior = "Behavior";
        public const string Data = "Data";
        public const string Events = "Events";
        public const string Layout = "Layout";
        public const string Options = "Options";
        public const string Printing = "Printing";
    }
}
