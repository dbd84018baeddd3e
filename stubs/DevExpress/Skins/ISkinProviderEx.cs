// Stand-in for DevExpress.Skins.ISkinProviderEx: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public interface ISkinProviderEx : ISkinProvider { }
}
