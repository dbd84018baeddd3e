// Stand-in for DevExpress.Utils.DirectXPaint.DirectXImage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DirectXPaint {
    public class DirectXImage : IDisposable {
        public Size Size { get; set; }
        public void Dispose() { }
    }
}
