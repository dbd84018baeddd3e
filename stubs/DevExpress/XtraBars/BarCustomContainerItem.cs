// Stand-in for DevExpress.XtraBars.BarCustomContainerItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class BarCustomContainerItem : BarItem {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public IEnumerable<BarItemLink> ItemLinks { get { foreach(LinkPersistInfo info in LinksPersistInfo) yield return BarItemLink.Create(info.Item, info.BeginGroup); } }
    }
}
