/*
 * Enumerable collection of holders with insertion at an index and removal, exposing a
 * CollectionChanged event with typed arguments. Remove returns a bool.
 */
using System;
using System.Collections.Generic;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemHolderCollection<THolder> : IEnumerable<THolder> where THolder : class, IDataItemHolder {
        event EventHandler<NotifyingCollectionChangedEventArgs<THolder>> CollectionChanged;
        void Insert(int index, THolder holder);
        bool Remove(THolder holder);
    }
}
