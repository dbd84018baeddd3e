// Stand-in for DevExpress.XtraEditors.ScrollNotifyAction: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
    public enum ScrollNotifyAction { MouseMove }
}
