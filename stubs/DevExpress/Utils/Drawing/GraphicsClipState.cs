// Stand-in for DevExpress.Utils.Drawing.GraphicsClipState: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class GraphicsClipState {
        internal GraphicsClipState(Region region) { Region = region; }
        internal Region Region { get; }
    }
}
