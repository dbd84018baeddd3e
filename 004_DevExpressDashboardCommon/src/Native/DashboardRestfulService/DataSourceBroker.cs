/*
 * Hands out pooled dashboard data sources, one holder per caller. The first Acquire creates a data
 * source and uses it to size the pool. That instance is then parked in a BufferedFactory, so the
 * pool's first creation reuses it instead of building another. Later pool misses create new
 * instances through the supplied factory, using the caller's fill events. Each returned holder
 * keeps the data source Monitor-locked for its lifetime, and disposing it hands the source back to
 * the pool.
 */
using System;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataSourceBroker : IDataSourceBroker {
        Pool<IDashboardDataSource> pool;
        Func<IFillDataSourceEventsProvider, IDashboardDataSource> createDataSource;
        Func<IDashboardDataSource, int> getPoolSize;
        object _lock = new object();
        BufferedFactory factory;

        public DataSourceBroker(Func<IFillDataSourceEventsProvider, IDashboardDataSource> factory, Func<IDashboardDataSource, int> getPoolSize) {
            createDataSource = factory;
            this.getPoolSize = getPoolSize;
        }

        IHolder<IDashboardDataSource> IDataSourceBroker.Acquire(IFillDataSourceEventsProvider fillEvents) {
            lock(_lock) {
                if(pool == null) {
                    // The pool size depends on the data source instance, such as its server-mode
                    // state for a query, so one source must exist before the pool can be built.
                    IDashboardDataSource ds = createDataSource(fillEvents);
                    pool = new Pool<IDashboardDataSource>(getPoolSize(ds));
                    factory = new BufferedFactory(ds, createDataSource);
                }
            }
            IHolder<IDashboardDataSource> holder = pool.Acquire(() => factory.Create(fillEvents));
            return new EnsureDataSourceLockedHolder(holder.Value, () => {
                holder.Dispose();
            });
        }

        class EnsureDataSourceLockedHolder : IHolder<IDashboardDataSource> {
            Action dispose;
            IDashboardDataSource dataSource;

            public IDashboardDataSource Value { get { return dataSource; } }

            public EnsureDataSourceLockedHolder(IDashboardDataSource dataSource, Action dispose) {
                this.dataSource = dataSource;
                this.dispose = dispose;
                // TryEnter does not wait. If another thread holds the source, the contract check
                // receives false. Monitor is reentrant, so a second entry from the same thread
                // succeeds.
                bool isLocked = System.Threading.Monitor.TryEnter(this.dataSource);
                DevExpress.DataProcessing.DXContract.Requires(isLocked, "DataSource is already used from another thread.");
            }
            public void Dispose() {
                // Monitor.Exit must run on the thread that entered, so the holder must be disposed
                // on the acquiring thread. The lock is released before the pool gets the source
                // back.
                System.Threading.Monitor.Exit(dataSource);
                dispose();
            }
        }

        class BufferedFactory {

            Func<IFillDataSourceEventsProvider, IDashboardDataSource> createDataSource;
            readonly object sync = new object();
            IDashboardDataSource firstCreated;

            public BufferedFactory(IDashboardDataSource firstCreated, Func<IFillDataSourceEventsProvider, IDashboardDataSource> createDataSource) {
                this.firstCreated = firstCreated;
                this.createDataSource = createDataSource;
            }
            public IDashboardDataSource Create(IFillDataSourceEventsProvider basicEvents) {
                lock(sync) {
                    // Hands out the pre-built instance once, then clears it, so every later call
                    // builds a fresh data source with the caller's events.
                    if(firstCreated == null)
                        return createDataSource(basicEvents);
                    else {
                        var result = firstCreated;
                        firstCreated = null;
                        return result;
                    }
                }
            }
        }

        void IDisposable.Dispose() {
            // The pool exists only after the first Acquire, so a broker that was never used has
            // nothing to dispose.
            if(pool != null)
                pool.Dispose();
        }
    }
}
