// Stand-in for DevExpress.Utils.IMouseWheelScrollClient: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public interface IMouseWheelScrollClient {
        void OnMouseWheel(MouseWheelScrollClientArgs e);
        bool PixelModeHorz { get; }
        bool PixelModeVert { get; }
    }
}
