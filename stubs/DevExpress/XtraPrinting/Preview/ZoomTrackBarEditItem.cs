// Stand-in for DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Preview {
    public class ZoomTrackBarEditItem : DevExpress.XtraBars.BarEditItem {
        public int[] Range { get; set; }
    }
}
