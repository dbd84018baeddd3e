// Stand-in for DevExpress.XtraTreeList.ViewInfo.IndicatorInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    using DevExpress.Utils.Drawing;
    public class IndicatorInfo : ObjectInfoArgs {
    }
}
