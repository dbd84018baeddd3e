// Stand-in for DevExpress.AssemblyInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress {
    public static class AssemblyInfo {
        public const string SRAssemblyGanttDesign = "DevExpress.XtraGantt.Design";
        public const string DXTabData = "DX Data";
    }
}
