// Stand-in for DevExpress.Utils.Menu.DXMenuItemCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Menu {
    public class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem> { }
}
