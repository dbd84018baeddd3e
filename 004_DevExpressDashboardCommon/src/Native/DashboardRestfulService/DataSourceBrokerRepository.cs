/*
 * Caches one broker per data source key and builds each broker as a chain. At the core is a
 * pooling DataSourceBroker whose instances come from a DataSourceFactory. It is wrapped by a
 * per-thread acquisition guard, and that is wrapped again by BufferedBroker. GetBroker hands the
 * key and a lazily run factory method to the outdate-marking repository, and MarkAsOutdated flags
 * a key there. All brokers of one repository share a single DeadlockProtector, so the
 * one-data-source-per-thread rule spans every key.
 */
using System;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {

    public class DataSourceBrokerRepository {
        IRepository<DataSourceKey, IDataSourceBroker> repository;
        DeadlockProtector deadlockProtector;
        Func<IDataSourceKey, IDashboardDataSource> createDataSource;
        Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource;
        

        public DataSourceBrokerRepository(Func<IDataSourceKey, IDashboardDataSource> createDataSource, Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource) {
            repository = new RepositoryWithOutdateMark<DataSourceKey, IDataSourceBroker>();
            deadlockProtector = new DeadlockProtector();
            this.createDataSource = createDataSource;
            this.fillDataSource = fillDataSource;
        }

        public IHolder<IDataSourceBroker> GetBroker(DataSourceKey key) {
            Func<IDataSourceBroker> factory = CreateBrokerFactory(key);
            return repository.Get(key, factory);
        }

        Func<IDataSourceBroker> CreateBrokerFactory(DataSourceKey key) {
            // The factory is shared by every data source the broker creates, so the server-mode
            // decision and events memorized on the first fill carry over to later pool instances.
            var factory = new DataSourceFactory(key, createDataSource, fillDataSource);
            // Captures the key's query name so the pool size follows that query's server or client
            // mode.
            Func<IDashboardDataSource, int> getPoolSize = ds => DataServerOptions.GetPoolSize(ds, key.QueryName);
            Func<IDataSourceBroker> factoryMethod = () => {
                IDataSourceBroker rawBroker = new DataSourceBroker(GetFactory(factory), getPoolSize);
                IDataSourceBroker deadlockProtectorBroker = new DeadlockProtectorBroker(rawBroker, deadlockProtector);
                IDataSourceBroker result = new BufferedBroker(deadlockProtectorBroker);
                return result;
            };
            return factoryMethod;
        }

        Func<IFillDataSourceEventsProvider, IDashboardDataSource> GetFactory(DataSourceFactory factory) {
            return provider => factory.CreateAndFill(provider);
        }

        public void MarkAsOutdated(DataSourceKey key) {
            repository.MarkAsOutdated(key);
        }

        public void Dispose() {
            repository.Dispose();
        }

        class DeadlockProtector {
            /// <summary>
            /// Maps managed thread ids to a flag. The presence of an id alone marks that thread as
            /// currently holding a data source.
            /// </summary>
            System.Collections.Concurrent.ConcurrentDictionary<int, bool> threads = new System.Collections.Concurrent.ConcurrentDictionary<int, bool>();

            public void RegAcquire() {
                // A second acquire on the same thread before release throws. For example, a thread
                // holding a source for key A that asks for key B fails, because both brokers share
                // this protector.
                bool exists = threads.TryGetValue(GetId(), out var n);
                Ensure(!exists);
                threads.AddOrUpdate(GetId(), true, (int id, bool val) => true);
            }
            public void RegRelease() {
                // Releasing on a thread that has no registration throws, so release must happen on
                // the acquiring thread.
                var b = threads.TryRemove(GetId(), out var n);
                Ensure(b);
            }
            void Ensure(bool condition) {
                if (!condition)
                    throw new InvalidOperationException("Thread tries to acquire more than one datasource. Deadlocks may occurs. Operation aborted.");
            }
            int GetId() {
                return System.Threading.Thread.CurrentThread.ManagedThreadId;
            }
        }

        class DeadlockProtectorBroker : IDataSourceBroker {
            readonly IDataSourceBroker innerBroker;
            readonly DeadlockProtector deadlockProtector;

            public DeadlockProtectorBroker(IDataSourceBroker innerBroker, DeadlockProtector deadlockProtector) {
                this.innerBroker = innerBroker;
                this.deadlockProtector = deadlockProtector;
            }
            public IHolder<IDashboardDataSource> Acquire(IFillDataSourceEventsProvider fillEvents) {
                deadlockProtector.RegAcquire();
                // If the inner acquire throws, the registration is undone so the thread is not
                // left marked and can try again.
                try {
                    var innerHolder = innerBroker.Acquire(fillEvents);
                    return new Holder<IDashboardDataSource>(innerHolder.Value, () => {
                        // Unregisters the thread before the source goes back to the inner holder.
                        deadlockProtector.RegRelease();
                        innerHolder.Dispose();
                    });
                } catch {
                    deadlockProtector.RegRelease();
                    throw;
                }
            }

            public void Dispose() {
                innerBroker.Dispose();
            }
        }
    }
}
