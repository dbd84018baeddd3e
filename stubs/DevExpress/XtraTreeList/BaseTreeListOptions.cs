// Stand-in for DevExpress.XtraTreeList.BaseTreeListOptions: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils.Controls;
    public class BaseTreeListOptions : BaseOptions {
        protected void BooleanChanged(string name, bool value) { OnChanged(new BaseOptionChangedEventArgs(name, !value, value)); }
    }
}
