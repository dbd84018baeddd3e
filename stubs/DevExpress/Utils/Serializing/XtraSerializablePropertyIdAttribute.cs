// Stand-in for DevExpress.Utils.Serializing.XtraSerializablePropertyIdAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Serializing {
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyIdAttribute : Attribute {
        public XtraSerializablePropertyIdAttribute(int id) { Id = id; }
        public int Id { get; }
    }
}
