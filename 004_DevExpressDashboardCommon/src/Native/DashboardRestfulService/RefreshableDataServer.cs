/*
 * Keeps metadata per data-source key: a salt appended to the key, so the repository sees a
 * separate broker for each generation, plus two expiry times and a reload flag. AcquireDataSource
 * first purges expired entries. Then, under serverSync, it either takes the broker for the current
 * salt or, when the key is flagged for reload, shares one wait action that builds, fills and
 * stamps a new salted broker and retires the old one. Metadata is only read or written under
 * serverSync.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Xml.Linq;
    using DevExpress.Data.Native;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.Utils;

    /// <summary>
    /// Invokes AcquireDataSource on IDataSourceBroker in this sequence:
    /// 1. Attempt to do AcquireDataSource on DataSource acquired by last time.
    /// 2. If DataSource is outdated, than acquire new DataSource with new salt in DataSourceKey.
    /// </summary>
    internal class RefreshableDataServer : IDataServer {
        /// <summary>
        /// A value type, so every change must be written back into the dictionary to take effect.
        /// </summary>
        struct KeyMetadata {
            /// <summary>
            /// Ticks of the moment the last reload finished; it is 0 for an entry that has never
            /// been reloaded.
            /// </summary>
            public long TimeMarker { get; set; }
            public Boolean UpdateTrigger { get; set; }
            public String Salt { get; set; }
            public DateTime OutdatedTimeByLastAccess { get; set; }
            public DateTime OutdatedTimeByRefreshTimeout { get; set; }
            /// <summary>
            /// Set only while a reload is pending, and shared by all callers of that key.
            /// ScanAndMarkOutdated never removes an entry that has it set.
            /// </summary>
            public Func<Tuple<IHolder<IDataSourceBroker>, long>> WaitBrokerAction { get; set; }
        }
        object serverSync;
        Func<DateTime> timeService;
        DataSourceBrokerRepository repository;
        Dictionary<DataSourceKey, KeyMetadata> metadata;

        static string NewSalt() {
            return Guid.NewGuid().ToString("N");
        }
        /// <summary>
        /// Appends the salt text to UnstructuredData and copies every other field. For example,
        /// salt "abc" turns UnstructuredData "q" into "q(dataserverSalt=abc)", so each salt maps to
        /// a separate repository key.
        /// </summary>
        static DataSourceKey GetSaltedKey(DataSourceKey key, string salt) {
            var saltString = $"(dataserverSalt={salt})";
            return new DataSourceKey(key.DashboardId, key.DataSourceId, key.DataSourceXml, 
                key.QueryName, key.Parameters, key.UnstructuredData + saltString, key.Columns);
        }
        /// <summary>
        /// Returns a copy with the last-access expiry pushed to time plus the default last-access
        /// timeout. The refresh expiry stays fixed, so frequent access never extends it.
        /// </summary>
        static KeyMetadata UpdateActualTimeouts(KeyMetadata currentMeta, DateTime time) {
            return new KeyMetadata() {
                Salt = currentMeta.Salt,
                TimeMarker = currentMeta.TimeMarker,
                UpdateTrigger = currentMeta.UpdateTrigger,
                OutdatedTimeByLastAccess = time + DataServerOptions.DefaultLastAccessTimeout,
                OutdatedTimeByRefreshTimeout = currentMeta.OutdatedTimeByRefreshTimeout,
                WaitBrokerAction=currentMeta.WaitBrokerAction
            };
        }
        /// <summary>
        /// Takes the refresh timeout from the configurator when one is given, otherwise the
        /// default. Both expiries are measured from the same time, and a fresh salt makes a new
        /// generation.
        /// </summary>
        static KeyMetadata MakeInitialMetadata(DataSourceKey key, IDataSourceLifeCycleConfigurator lifeCycleConfigurator, DateTime time) {
            var refreshTimeout = lifeCycleConfigurator == null ? DataServerOptions.DefaultRefreshTimeout :
                lifeCycleConfigurator.GetRefreshTimeout(key.DashboardId, key.DataSourceId, key.QueryName, DataServerOptions.DefaultRefreshTimeout);

            return new KeyMetadata() {
                Salt = NewSalt(),
                OutdatedTimeByLastAccess = time + DataServerOptions.DefaultLastAccessTimeout,
                OutdatedTimeByRefreshTimeout = time + refreshTimeout,
                WaitBrokerAction = null,
                TimeMarker = 0,
                UpdateTrigger = false,
            };
        }
        /// <summary>
        /// Takes ownership of brokerHolder. The returned holder's dispose releases the data source
        /// holder and then the broker holder, and on failure whatever was obtained is disposed
        /// before the exception is rethrown.
        /// </summary>
        static AcquireDataSourceResult AcquireDataSourceHolder(IFillDataSourceEventsProvider eventProvider, IHolder<IDataSourceBroker> brokerHolder, long marker) {
            IHolder<IDashboardDataSource> dataSourceHolder = null;
            try {
                dataSourceHolder = brokerHolder.Value.Acquire(eventProvider);
                var innerHolder = new Holder<IDashboardDataSource>(dataSourceHolder.Value, () => {
                    dataSourceHolder.Dispose();
                    brokerHolder.Dispose();
                });
                return new AcquireDataSourceResult(innerHolder, marker);
            } catch {
                if (dataSourceHolder != null) dataSourceHolder.Dispose();
                if (brokerHolder != null) brokerHolder.Dispose();
                throw;
            }
        }

        public static IDataServer New(DataSourceBrokerRepository dataSourceBrokerRepository, Func<DateTime> timeService) {
            return new RefreshableDataServer(dataSourceBrokerRepository, timeService);
        }
        DateTime CurrentTime { get { return timeService(); } }
        RefreshableDataServer(DataSourceBrokerRepository repository, Func<DateTime> timeService) {
            this.serverSync = new object();
            this.metadata = new Dictionary<DataSourceKey, KeyMetadata>();
            this.repository = repository;
            this.timeService = timeService;
        }

        /// <summary>
        /// ScanAndMarkOutdated takes serverSync itself, so it runs before this method's own lock.
        /// </summary>
        public AcquireDataSourceResult AcquireDataSource(DataSourceKey key, long timeMarker, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            ScanAndMarkOutdated();
            Func<Tuple<IHolder<IDataSourceBroker>, long>> getBroker;
            lock (serverSync) {
                // Adds a fresh entry with a new salt the first time a key is seen.
                var currentMeta = GetMetadata(key, lifeCycleConfigurator);
                var updatedMeta = UpdateActualTimeouts(currentMeta, CurrentTime);
                // Reuses a stored wait action so concurrent callers share one reload. Storing it
                // also shields the entry from ScanAndMarkOutdated until the reload finishes.
                if (updatedMeta.UpdateTrigger) {
                    if(updatedMeta.WaitBrokerAction == null) {
                        getBroker = CreateWaitBrokerAction(key, eventProvider, lifeCycleConfigurator);
                    }
                    else {
                        getBroker = updatedMeta.WaitBrokerAction;
                    }
                    updatedMeta.WaitBrokerAction = getBroker;
                    metadata[key] = updatedMeta;
                } else {
                    // Normal path: the broker for the current salt, paired with the stored marker,
                    // which stays 0 until a reload has run.
                    var brokerHolder = repository.GetBroker(GetSaltedKey(key, updatedMeta.Salt));
                    metadata[key] = updatedMeta;
                    getBroker = () => Tuple.Create(brokerHolder, updatedMeta.TimeMarker);
                }
            }
            // Called outside serverSync because the wait action locks its own object and then
            // serverSync. Calling it inside serverSync while another thread holds the wait lock
            // would deadlock.
            var brokerWithMarker = getBroker();
            return AcquireDataSourceHolder(eventProvider, brokerWithMarker.Item1, brokerWithMarker.Item2);
        }
        /// <returns>DataSourceKey that was affected, and last timemarker</returns>
        public Tuple<DataSourceKey[], long> MarkDataSourcesForReload(Func<DataSourceKey, bool> predicate) {
            // Only keys already present in metadata are flagged; keys never seen or already purged
            // are left alone. The current ticks are returned along with the flagged keys.
            DataSourceKey[] resultKeys = new DataSourceKey[0];
            lock (serverSync) {
                resultKeys = metadata.Where(pr => predicate(pr.Key)).Select(pr => pr.Key).ToArray();
                foreach (var key in resultKeys) {
                    var currentMeta = metadata[key];
                    // The struct is copied out of the dictionary, so the flag only sticks after it
                    // is stored back.
                    currentMeta.UpdateTrigger = true;
                    metadata[key] = currentMeta;
                }
            }
            return new Tuple<DataSourceKey[], long>(resultKeys, CurrentTime.Ticks);
        }
        /// <summary>
        /// Disposes the repository under serverSync so it cannot happen in the middle of a metadata
        /// update; the metadata itself is kept.
        /// </summary>
        public void Dispose() {
            lock (serverSync) {
                this.repository.Dispose();
            }
        }

        /// <summary>
        /// The closure's own lock, broker and marker make the reload run at most once. The first
        /// caller builds and fills a broker under a new salt, then under serverSync clears the flag
        /// and the wait action, stamps the marker, marks the old salted key outdated and stores the
        /// new metadata. Later callers get the same broker and marker.
        /// </summary>
        Func<Tuple<IHolder<IDataSourceBroker>, long>> CreateWaitBrokerAction(DataSourceKey key, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            var waitActionSync = new object();
            IHolder<IDataSourceBroker> broker = null;
            // Stays -1 until the first run reaches its stamping step.
            var timeMarker = -1L;
            return () => {
                String salt = null;
                lock (waitActionSync) {
                    // A caller that waited on the lock returns the result of the run that got
                    // there first.
                    if (broker != null) return Tuple.Create(broker, timeMarker);
                    salt = NewSalt();
                    // The new generation's expiries are measured from the start of the reload.
                    var updatedMeta = MakeInitialMetadata(key, lifeCycleConfigurator, CurrentTime);
                    updatedMeta.Salt = salt;
                    try {
                        lock (serverSync) {
                            broker = this.repository.GetBroker(GetSaltedKey(key, updatedMeta.Salt));
                        }
                        using (var _1 = broker.Value.Acquire(eventProvider)) {
                        } // We must fill datasource here, because asynciall timestamps later will cause wrong values of TimeMarker.
                    } catch {
                        if (broker != null) broker.Dispose();
                        broker = null;
                        throw;
                    }
                    lock (serverSync) {
                        updatedMeta.UpdateTrigger = false;
                        timeMarker = CurrentTime.Ticks;
                        updatedMeta.TimeMarker = timeMarker;
                        updatedMeta.WaitBrokerAction = null;
                        // The previous generation's salted key is marked outdated in the
                        // repository before the new entry replaces it.
                        if (metadata.ContainsKey(key)) {
                            var oldKey = metadata[key];
                            this.repository.MarkAsOutdated(GetSaltedKey(key, oldKey.Salt));
                        }
                        metadata[key] = updatedMeta;
                    }
                    return Tuple.Create(broker, timeMarker);
                }
            };
        }

        /// <summary>
        /// Drops entries whose last-access or refresh expiry has passed, skipping entries with a
        /// reload pending, and marks their salted keys outdated. For example, with a refresh expiry
        /// of 10:05 and a current time of 10:05, the entry is dropped (the test is &gt;=). The next
        /// request for that key then gets a new salt and a new broker.
        /// </summary>
        void ScanAndMarkOutdated() {
            lock (serverSync) {
                // ToList copies the matches first, because removing from a dictionary while
                // enumerating it would throw.
                var keysForAddition = metadata.Where(p => p.Value.WaitBrokerAction == null && (CurrentTime >= p.Value.OutdatedTimeByLastAccess || CurrentTime >= p.Value.OutdatedTimeByRefreshTimeout))
                    .ToList();
                foreach (var kv in keysForAddition) {
                    metadata.Remove(kv.Key);
                    this.repository.MarkAsOutdated(GetSaltedKey(kv.Key, kv.Value.Salt));
                }
            }
        }
        /// <summary>
        /// Called only under serverSync; on a miss it creates and stores initial metadata for the
        /// key.
        /// </summary>
        KeyMetadata GetMetadata(DataSourceKey key, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            KeyMetadata metadata;
            if (!this.metadata.TryGetValue(key, out metadata)) {
                metadata = MakeInitialMetadata(key, lifeCycleConfigurator, CurrentTime);
                this.metadata.Add(key, metadata);
            }
            return metadata;
        }
    }

    public static class RefreshableDataServerHelper {
        /// <summary>
        /// Supplies 0 as the time marker argument.
        /// </summary>
        public static AcquireDataSourceResult AcquireDataSource(this IDataServer Server, DataSourceKey key, IFillDataSourceEventsProvider eventProvider, IDataSourceLifeCycleConfigurator lifeCycleConfigurator) {
            return Server.AcquireDataSource(key, 0, eventProvider, lifeCycleConfigurator);
        }
    }
}
