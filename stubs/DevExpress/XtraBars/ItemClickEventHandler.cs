// Stand-in for DevExpress.XtraBars.ItemClickEventHandler: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
