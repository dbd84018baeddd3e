/*
 * Data item context that is also told which data items were added and removed.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemContainerContext : IDataItemContext, IFormatOwnerContext {
        void OnDataItemsChanged(IEnumerable<DataItem> addedDataItems, IEnumerable<DataItem> removedDataItems);
    }
}
