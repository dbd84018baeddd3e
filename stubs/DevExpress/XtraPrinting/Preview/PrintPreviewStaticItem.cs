// Stand-in for DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Preview {
    public class PrintPreviewStaticItem : DevExpress.XtraBars.BarStaticItem {
        public string Type { get; set; }
    }
}
