// Stand-in for DevExpress.XtraEditors.ViewInfo.IScrollBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.ViewInfo {
    public interface IScrollBar {
        bool GetEnabled();
    }
}
