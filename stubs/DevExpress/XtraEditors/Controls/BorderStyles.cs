// Stand-in for DevExpress.XtraEditors.Controls.BorderStyles: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { Default, NoBorder }
}
