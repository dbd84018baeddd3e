// Stand-in for DevExpress.XtraBars.Commands.BarCreationContextBase: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public class BarCreationContextBase { }
}
