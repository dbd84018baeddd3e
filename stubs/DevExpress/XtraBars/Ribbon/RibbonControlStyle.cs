// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControlStyle: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, TabletOffice }
}
