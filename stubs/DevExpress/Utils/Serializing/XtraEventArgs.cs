// Stand-in for DevExpress.Utils.Serializing.XtraEventArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    public class XtraEventArgs : EventArgs {
        public XtraPropertyInfo Info { get; }
    }
}
