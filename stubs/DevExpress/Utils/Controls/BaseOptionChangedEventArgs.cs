// Stand-in for DevExpress.Utils.Controls.BaseOptionChangedEventArgs: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Controls {
    public class BaseOptionChangedEventArgs : EventArgs {
        public BaseOptionChangedEventArgs() { }
        public BaseOptionChangedEventArgs(string name, object oldValue, object newValue) { Name = name; OldValue = oldValue; NewValue = newValue; }
        public string Name { get; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
}
