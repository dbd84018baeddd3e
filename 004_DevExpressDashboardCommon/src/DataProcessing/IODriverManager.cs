/*
 * Holds the process-wide extract IO settings: a default driver, a registry of named custom
 * drivers, a default extract cache and a cache of IO contexts keyed by driver. The single instance
 * is created by a static initializer. The explicit interface members and GetContext all take one
 * shared lock. GetContext resolves a driver by name and returns that driver's cached context,
 * which is built on first use with the default cache current at that moment. Replacing the default
 * cache drops every cached context, and unregistering a driver drops that driver's context, so
 * later lookups are rebuilt against the new settings.
 */
using System;
using System.Collections.Concurrent;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DataProcessing.ExtractStorage;

namespace DevExpress.DashboardCommon.DataProcessing {
    /// <summary>
    /// Provides access to the global extract IO driver settings.
    /// </summary>
    public class IODriverManager : IIOContextStorage, IExtractDriverStorage, IExtractCacheOptions {
        readonly object syncObject;
        readonly IOContextStorage contextStorage;
        readonly DriverStorage driverStorage;
        readonly CacheOption cacheOption;

        /// <summary>
        /// Gets the single shared instance of the manager.
        /// </summary>
        public static IODriverManager Instance {
            get { return instance; }
        }

        IODriverManager() {
            syncObject = new object();

            driverStorage = new DriverStorage();

            cacheOption = new CacheOption();

            // The context storage reads the cache and resolves drivers through lambdas, so it sees
            // the current cache and driver registry instead of values captured at construction.
            contextStorage = new IOContextStorage(() => cacheOption.DefaultCache, name => driverStorage.GetDriver(name));
        }

        /// <summary>
        /// Resolves through the driver storage without taking syncObject. An empty name yields the
        /// default driver, and an unknown name throws.
        /// </summary>
        internal ICustomExtractDriver GetDriver(string driverName) {
            return driverStorage.GetDriver(driverName);
        }

        ICustomExtractDriver IExtractDriverStorage.DefaultDriver {
            get {
                lock(syncObject)
                    return driverStorage.DefaultDriver;
            }
            // Changing the default driver does not clear cached contexts. Contexts are keyed by
            // driver instance, so the new driver gets its own context on its next lookup.
            set {
                lock(syncObject)
                    driverStorage.DefaultDriver = value;
            }
        }

        void IExtractDriverStorage.RegisterCustomDriver(string name, ICustomExtractDriver driver) {
            lock(syncObject) {
                driverStorage.RegisterCustomDriver(name, driver);
            }
        }

        void IExtractDriverStorage.UnregisterCustomDriver(string name) {
            lock(syncObject) {
                // Runs before the driver is removed because ClearByName resolves the name through
                // the registry, and once the name is removed that lookup would throw.
                contextStorage.ClearByName(name);
                driverStorage.UnregisterCustomDriver(name);
            }
        }

        ExtractCacheBase IExtractCacheOptions.DefaultCache {
            get {
                lock(syncObject)
                    return cacheOption.DefaultCache;
            }
            set {
                lock(syncObject) {
                    cacheOption.DefaultCache = value;
                    // Each context captures the cache when it is built, so all contexts are
                    // discarded and rebuilt with the new cache on the next GetContext.
                    contextStorage.ClearAll();
                }
            }
        }

        /// <summary>
        /// Has no effect once DefaultCache has been assigned through its setter, and it leaves
        /// existing contexts untouched.
        /// </summary>
        void IExtractCacheOptions.InitializeDefaultWeakCache() {
            lock(syncObject) {
                cacheOption.InitializeDefaultWeakCache();
            }
        }

        void IExtractCacheOptions.InitializeDefaultPersistenceCache() {
            lock(syncObject) {
                cacheOption.InitializeDefaultPersistenceCache();
            }
        }

        public IIOContext GetContext(string extractDriverName) {
            lock(syncObject)
                return contextStorage.GetContext(extractDriverName);
        }

        /// <summary>
        /// The static field initializer creates the single instance when the type is initialized.
        /// </summary>
        static IODriverManager instance = new IODriverManager();

        class DriverStorage : IExtractDriverStorage {
            ICustomExtractDriver defaultDriver;
            ConcurrentDictionary<string, ICustomExtractDriver> drivers;

            public DriverStorage() {
                // Until a default driver is set, lookups with an empty name resolve to the file
                // extract driver.
                defaultDriver = FileExtractDriver.Instance;
                drivers = new ConcurrentDictionary<string, ICustomExtractDriver>();
            }

            public ICustomExtractDriver DefaultDriver {
                get {
                    return defaultDriver;
                }
                set {
                    if(value == null)
                        throw new ArgumentNullException();
                    defaultDriver = value;
                }
            }

            public void RegisterCustomDriver(string name, ICustomExtractDriver driver) {
                if(driver == null)
                    throw new ArgumentNullException();
                if(String.IsNullOrEmpty(name))
                    throw new Exception(DashboardLocalizer.GetString(DashboardStringId.ExtractCustomDriverNameError));
                // Registering an existing name replaces its driver.
                drivers.AddOrUpdate(name, driver, (s, oldDriver) => driver);
            }

            public void UnregisterCustomDriver(string name) {
                ICustomExtractDriver _;
                // Removing a name that was never registered is ignored.
                drivers.TryRemove(name, out _);
            }

            /// <summary>
            /// A null or empty name selects the default driver. For example, GetDriver("") returns
            /// defaultDriver, while GetDriver("x") throws when "x" is not registered.
            /// </summary>
            public ICustomExtractDriver GetDriver(string name) {
                if(String.IsNullOrEmpty(name))
                    return defaultDriver;
                ICustomExtractDriver driver;
                if(drivers.TryGetValue(name, out driver))
                    return driver;
                throw new Exception(String.Format(DashboardLocalizer.GetString(DashboardStringId.ExtractDriverNotFoundError), name));
            }
        }

        class CacheOption : IExtractCacheOptions {
            /// <summary>
            /// Set only by the DefaultCache setter. Once it is true, both Initialize methods return
            /// early, so an explicitly assigned cache is never replaced by them.
            /// </summary>
            bool isAssigned;
            ExtractCacheBase defaultCache;

            public CacheOption() {
                // Weak cache by default, until an Initialize method runs or DefaultCache is
                // assigned.
                defaultCache = new ExtractWeakCache();
            }

            public ExtractCacheBase DefaultCache {
                get { return defaultCache; }
                set {
                    isAssigned = true;
                    defaultCache = value;
                }
            }

            public void InitializeDefaultWeakCache() {
                if(isAssigned)
                    return;

                defaultCache = new ExtractWeakCache();
            }

            public void InitializeDefaultPersistenceCache() {
                if(isAssigned)
                    return;

                defaultCache = new ExtractPersistentCache();
            }
        }

        class IOContextStorage : IIOContextStorage {
            Func<IExtractCache> getDefaultCache;
            Func<string, ICustomExtractDriver> getExtractDriver;
            ConcurrentDictionary<ICustomExtractDriver, IIOContext> contexts = new ConcurrentDictionary<ICustomExtractDriver, IIOContext>();

            public IOContextStorage(Func<IExtractCache> getDefaultCache, Func<string, ICustomExtractDriver> getExtractDriver) {
                contexts = new ConcurrentDictionary<ICustomExtractDriver, IIOContext>();
                this.getDefaultCache = getDefaultCache;
                this.getExtractDriver = getExtractDriver;
            }

            public IIOContext GetContext(string name) {
                return GetContext(getExtractDriver(name));
            }

            public IIOContext GetContext(ICustomExtractDriver driver) {
                // Contexts are keyed by driver instance, so two names registered with the same
                // driver object share one context.
                return contexts.GetOrAdd(driver, MakeNewIOContext);
            }

            public void ClearByName(string name) {
                IIOContext _;
                // Resolves the name to its current driver, so the name must still be registered
                // when this runs.
                contexts.TryRemove(getExtractDriver(name), out _);
            }

            public void ClearAll() {
                contexts.Clear();
            }

            IIOContext MakeNewIOContext(ICustomExtractDriver driver) {
                // Uses the default cache current at creation time and wraps the public driver in
                // Public2InternalDriverAdapter for the internal context.
                return CustomDriverExtractIOContext.New(getDefaultCache(), new Public2InternalDriverAdapter(driver));
            }
        }
    }
}
