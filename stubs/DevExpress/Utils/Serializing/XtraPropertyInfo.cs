// Stand-in for DevExpress.Utils.Serializing.XtraPropertyInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    public class XtraPropertyInfo {
        public XtraPropertyInfo(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; set; }
    }
}
