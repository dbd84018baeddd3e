// Stand-in for DevExpress.XtraBars.Commands.ICommandBarItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public interface ICommandBarItem {
        void SetControl(object control);
    }
}
