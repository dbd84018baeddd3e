// Stand-in for DevExpress.XtraTreeList.Data.TreeListData: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
namespace DevExpress.XtraTreeList.Data {
    /// <summary>Row data of a tree list: a list of records read through property descriptors.</summary>
    public abstract class TreeListData {
        DataColumnInfoCollection columns;
        protected TreeListData(TreeList treeList, IList list) {
            TreeList = treeList;
            DataList = list ?? new ArrayList();
        }
        public TreeList TreeList { get; }
        public IList DataList { get; }
        public DataColumnInfoCollection Columns {
            get {
                if(columns == null) {
                    columns = CreateColumns();
                    columns.Populate(GetItemProperties());
                }
                return columns;
            }
        }
        protected abstract DataColumnInfoCollection CreateColumns();
        protected virtual PropertyDescriptorCollection GetItemProperties() {
            if(DataList is ITypedList typed) return typed.GetItemProperties(null);
            if(DataList.Count > 0 && DataList[0] != null) return TypeDescriptor.GetProperties(DataList[0]);
            return PropertyDescriptorCollection.Empty;
        }
        public DataColumnInfo GetDataColumnInfo(string name) { return string.IsNullOrEmpty(name) ? null : Columns[name]; }
        public virtual object GetValue(int nodeId, string columnName) {
            DataColumnInfo column = GetDataColumnInfo(columnName);
            if(column == null || column.Descriptor == null || nodeId < 0 || nodeId >= DataList.Count) return null;
            return column.Descriptor.GetValue(DataList[nodeId]);
        }
        public virtual void SetValue(int nodeId, string columnName, object value) {
            DataColumnInfo column = GetDataColumnInfo(columnName);
            if(column == null || column.Descriptor == null || nodeId < 0 || nodeId >= DataList.Count) return;
            column.Descriptor.SetValue(DataList[nodeId], value);
        }
        public string GetColumnNameByColumnID(object columnId) {
            if(columnId is string s) return s;
            if(columnId is DevExpress.XtraTreeList.Columns.TreeListColumn c) return c.FieldName;
            if(columnId is int i && i >= 0 && i < Columns.Count) return Columns[i].Name;
            return null;
        }
        public static bool IsNull(object value) { return value == null || value is DBNull; }
    }
}
