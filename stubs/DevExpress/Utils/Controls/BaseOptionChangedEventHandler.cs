// Stand-in for DevExpress.Utils.Controls.BaseOptionChangedEventHandler: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Controls {
    public delegate void BaseOptionChangedEventHandler(object sender, BaseOptionChangedEventArgs e);
}
