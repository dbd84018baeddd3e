/*
 * Implements IDataSet as a set with no rows and no columns. Every indexer returns null, RowCount
 * is 0, both enumerators and the column and property lists are empty, and GetRowIndex gives -1.
 * Dispose does nothing, and ListChanged handlers are dropped and never raised.
 */
using DevExpress.DataProcessing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.DashboardCommon;
using System.Diagnostics.CodeAnalysis;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class EmptyDataSet : IDataSet {
        event ListChangedEventHandler IDataSet.ListChanged { add { } remove { } }
        
        /// <summary>
        /// None of the indexers check their range: any index, even a negative one, returns null
        /// instead of throwing.
        /// </summary>
        IDataRow IDataSet.this[int index] { get { return null; } }
        object IDataSet.this[int rowIndex, string columnName] { get { return null; } }
        object IDataSet.this[int rowIndex, int columnIndex] { get { return null; } }
        int IDataSet.RowCount { get { return 0; } }

        void IDisposable.Dispose() { }
        List<string> IDataSet.GetColumnNames() { return new List<string>(); }

        /// <summary>
        /// Each call builds a new empty enumerator, so the set can be enumerated any number of
        /// times.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() { return new object[] { }.GetEnumerator(); }
        IEnumerator<IDataRow> IEnumerable<IDataRow>.GetEnumerator() { return new List<IDataRow>().GetEnumerator(); }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return new PropertyDescriptorCollection(new PropertyDescriptor[] { }); }
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return null; }

        int IDataSet.GetRowIndex(object value) { return -1; }
    }
}
