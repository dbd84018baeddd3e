// Stand-in for DevExpress.Utils.DirectXPaint.IDirectXClient: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.DirectXPaint {
    public interface IDirectXClient {
        DirectXProvider DirectXProvider { get; }
        DirectXScroller GetDirectXScroller();
        void Render();
    }
}
