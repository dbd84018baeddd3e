// Stand-in for DevExpress.XtraTreeList.Data.DataColumnInfoCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
namespace DevExpress.XtraTreeList.Data {
    public class DataColumnInfoCollection : System.Collections.ObjectModel.Collection<DataColumnInfo> {
        public DataColumnInfoCollection(TreeListData data) { Data = data; }
        protected TreeListData Data { get; }
        public DataColumnInfo this[string name] {
            get { foreach(var c in this) if(c.Name == name) return c; return null; }
        }
        /// <summary>Fills the columns from the properties of the list's items.</summary>
        public virtual void Populate(PropertyDescriptorCollection properties) {
            Clear();
            foreach(PropertyDescriptor pd in properties)
                if(!IsDetailDescriptor(pd)) Add(new DataColumnInfo(pd));
        }
        protected virtual bool IsDetailDescriptor(PropertyDescriptor descriptor) {
            return typeof(System.Collections.IList).IsAssignableFrom(descriptor.PropertyType) && descriptor.PropertyType != typeof(string);
        }
    }
}
