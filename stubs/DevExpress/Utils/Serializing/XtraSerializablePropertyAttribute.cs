// Stand-in for DevExpress.Utils.Serializing.XtraSerializablePropertyAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute {
        public XtraSerializablePropertyAttribute() { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, XtraSerializationFlags flags) { Visibility = visibility; Flags = flags; }
        public XtraSerializablePropertyAttribute(XtraSerializationFlags flags) { Flags = flags; }
    public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem, bool useFindItem, bool useSetIndex, int order, XtraSerializationFlags flags) { Visibility = visibility; Flags = flags; Order = order; }
    public int Order { get; }
        public XtraSerializationVisibility Visibility { get; } = XtraSerializationVisibility.Visible;
        public XtraSerializationFlags Flags { get; }
    }
}
