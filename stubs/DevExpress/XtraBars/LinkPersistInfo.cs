// Stand-in for DevExpress.XtraBars.LinkPersistInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// The mostRecentlyUsed argument is dropped, while the DevExpress class keeps it; every
        /// other argument is stored.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width) { Item = item; UserDefine = userDefine; KeyTip = keyTip; BeginGroup = beginGroup; Visible = visible; Width = width; }
        public string KeyTip { get; }
        public bool Visible { get; } = true;
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public int Width { get; }
    }
}
