// Stand-in for DevExpress.XtraBars.Commands.IBarSubItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    public interface IBarSubItem {
        void AddBarItem(BarItem item);
    }
}
