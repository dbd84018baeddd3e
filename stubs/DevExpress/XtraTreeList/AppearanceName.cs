// Stand-in for DevExpress.XtraTreeList.AppearanceName: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    public class AppearanceName {
        public static readonly string Row = "Row";
        public static readonly string HeaderPanel = "HeaderPanel";
        public static readonly string FocusedRow = "FocusedRow";
        public static readonly string Empty = "Empty";
    public static readonly string HorzLine = "HorzLine";
    public static readonly string VertLine = "VertLine";
    public static readonly string Lines = "Lines";
    }
}
