// Stand-in for DevExpress.XtraBars.BarCustomContainerItem: the members the parts call. ItemLinks are made from LinksPersistInfo when none were added directly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class BarCustomContainerItem : BarItem {
        readonly BarItemLinkCollection itemLinks;
        public BarCustomContainerItem() { itemLinks = new BarItemLinkCollection(this); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks {
            get {
                if(itemLinks.Count == 0)
                    foreach(LinkPersistInfo info in LinksPersistInfo) itemLinks.Add(info.Item, info.BeginGroup);
                return itemLinks;
            }
        }
    }
}
