/*
 * Internal disposable keyed repository: Get receives an item factory along with the key and
 * returns an IHolder of the item, and MarkAsOutdated flags a key.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using DevExpress.Utils.Async;

    interface IRepository<TKey, TItem> : IDisposable {
        IHolder<TItem> Get(TKey key, Func<TItem> itemFactory);
        void MarkAsOutdated(TKey key);
    }
}
