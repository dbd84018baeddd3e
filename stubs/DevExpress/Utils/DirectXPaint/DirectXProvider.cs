// Stand-in for DevExpress.Utils.DirectXPaint.DirectXProvider: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DirectXPaint {
    public class DirectXProvider {
        public bool Enabled { get; set; }
    public DirectXPaint DirectXPaint { get; set; }
    }
}
