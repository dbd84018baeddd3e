// Stand-in for DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands.Ribbon {
    using DevExpress.XtraBars;
    public abstract class ControlCommandBasedRibbonPage : CommandBasedRibbonPage { }
}
