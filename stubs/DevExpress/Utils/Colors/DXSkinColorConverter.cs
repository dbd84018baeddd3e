// Stand-in for DevExpress.Utils.Colors.DXSkinColorConverter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Colors {
    /// <summary>Converts colors from text; skin color names are not known here, so plain color names and values only.</summary>
    public class DXSkinColorConverter : ColorConverter { }
}
