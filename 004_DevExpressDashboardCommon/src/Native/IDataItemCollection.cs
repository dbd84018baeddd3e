/*
 * List of data items of one type, exposing a CollectionChanged event with arguments typed to that
 * item.
 */
using System;
using System.Collections.Generic;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemCollection<TDataItem> : IList<TDataItem> where TDataItem : DataItem {
        event EventHandler<NotifyingCollectionChangedEventArgs<TDataItem>> CollectionChanged;
    }
}
