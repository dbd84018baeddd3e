// Stand-in for DevExpress.XtraTreeList.Data.DataColumnInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Data {
    public class DataColumnInfo {
        public DataColumnInfo(string name, Type type) { Name = name; Type = type; }
        public DataColumnInfo(PropertyDescriptor descriptor) : this(descriptor.Name, descriptor.PropertyType) { Descriptor = descriptor; }
        public string Name { get; }
        public Type Type { get; }
        public PropertyDescriptor Descriptor { get; }
    }
}
