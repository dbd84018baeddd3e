// Stand-in for DevExpress.XtraEditors.Controls.ScrollArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Controls {
    public class ScrollArgs {
    }
}
