// Stand-in for DevExpress.Utils.Serializing.XtraSerializationVisibility: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    public enum XtraSerializationVisibility { Hidden, Visible, Collection, Content, Reference, SimpleCollection, NameCollection }
}
