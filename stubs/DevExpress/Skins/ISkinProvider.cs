// Stand-in for DevExpress.Skins.ISkinProvider: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    public interface ISkinProvider {
        string SkinName { get; }
    }
}
