// Stand-in for DevExpress.LookAndFeel.BaseLookAndFeelPainters: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.LookAndFeel {
    using DevExpress.Utils.Drawing;
    public class BaseLookAndFeelPainters {
        public ObjectPainter Header { get; } = new ObjectPainter();
    }
}
