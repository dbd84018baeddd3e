// Stand-in for DevExpress.XtraBars.Ribbon.ViewInfo.RibbonItemViewInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonItemViewInfo
    {
        /// <summary>
        /// Item and OwnerPageGroup are never set here and stay null; DevExpress fills them in.
        /// </summary>
        public BarItemLink Item { get; }
        public RibbonPageGroupViewInfo OwnerPageGroup { get; }
    }
}
