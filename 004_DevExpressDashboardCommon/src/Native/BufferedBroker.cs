/*
 * Wraps a data source broker so that repeated acquisitions on the same thread share one underlying
 * data source. Holders are kept per managed thread id with a reference count. Each Dispose lowers
 * the count, and the last one removes the entry and releases the inner holder.
 */
namespace DevExpress.DashboardCommon.Native {
	using System;
	using System.Collections.Concurrent;
	using System.Threading;
	using DevExpress.DashboardCommon.Viewer;
	using DevExpress.DataProcessing;
	using IDataSourceBroker = DevExpress.DashboardCommon.Native.DashboardRestfulService.IDataSourceBroker;
	using IFillDataSourceEventsProvider = DevExpress.DashboardCommon.Native.DashboardRestfulService.IFillDataSourceEventsProvider;
	class BufferedBroker : IDataSourceBroker {
		class RefCounterHolder : IHolder<IDashboardDataSource> {
			readonly IHolder<IDashboardDataSource> innerHolder;
			readonly Action disposeAction;
			int referenceCount;
			public IDashboardDataSource Value { get { return innerHolder.Value; } }
			public RefCounterHolder(IHolder<IDashboardDataSource> innerHolder, Action disposeAction) {
				this.innerHolder = innerHolder;
				this.referenceCount = 1;
				this.disposeAction = disposeAction;
			}
			public void IncrementReferenceCount() {
				++referenceCount;
			}
			/// <summary>
			/// For example, two Acquire calls on one thread give a count of 2. The first Dispose
			/// leaves 1, and the second reaches 0, which removes the cache entry before disposing
			/// the inner holder, so a later Acquire on that thread gets a new data source.
			/// </summary>
			public void Dispose() {
				DXContract.Requires(referenceCount > 0);
				--referenceCount;
				if(referenceCount == 0) {
					disposeAction();
					innerHolder.Dispose();
				}
			}
		}
		readonly IDataSourceBroker innerBroker;
		readonly ConcurrentDictionary<int, RefCounterHolder> itemByThreadCache = new ConcurrentDictionary<int, RefCounterHolder>();
		public BufferedBroker(IDataSourceBroker innerBroker) {
			this.innerBroker = innerBroker;
		}
		public IHolder<IDashboardDataSource> Acquire(IFillDataSourceEventsProvider fillEvents) {
			int threadId = Thread.CurrentThread.ManagedThreadId;
			RefCounterHolder holder;
			bool exists = itemByThreadCache.TryGetValue(threadId, out holder);
			if(exists) {
				holder.IncrementReferenceCount();
				return holder;
			}
			// The removal callback captures the acquiring thread's id, so it removes the right
			// entry whichever thread disposes the holder.
			holder = new RefCounterHolder(innerBroker.Acquire(fillEvents), () => {
				RefCounterHolder dataSourceHolder;
				itemByThreadCache.TryRemove(threadId, out dataSourceHolder);
			});
			itemByThreadCache.TryAdd(threadId, holder);
			return holder;
		}
		public void Dispose() {
			innerBroker.Dispose();
		}
	}
}
