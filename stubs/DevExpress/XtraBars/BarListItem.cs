// Stand-in for DevExpress.XtraBars.BarListItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public event ListItemClickEventHandler ListItemClick;
        /// <summary>
        /// Only this call raises ListItemClick in this stub, unlike DevExpress, where picking an
        /// entry from the list raises it.
        /// </summary>
        internal void RaiseListItemClick(int index) { ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); }
    }
}
