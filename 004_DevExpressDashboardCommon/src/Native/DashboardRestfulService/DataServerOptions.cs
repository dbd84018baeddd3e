/*
 * Holds process-wide settings for the dashboard data service. These are pool sizes keyed by data
 * source type and processing mode, plus default last-access and refresh timeouts. The static
 * constructor seeds the pool-size table. GetPoolSize looks up a value either from a type and a
 * server-mode flag, or by asking a data source instance whether its query runs in server mode.
 * SetPoolSize adds or replaces an entry. All state is static, so a change made by one caller is
 * seen by every caller in the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {

    public static class DataServerOptions {
        /// <summary>
        /// The comparer matches types with == and modes by value, so a lookup finds only the exact
        /// runtime type and never a base or derived type.
        /// </summary>
        static ConcurrentDictionary<Tuple<Type, ProcessingMode>, int> dataSourcePoolSizeMap = new ConcurrentDictionary<Tuple<Type, ProcessingMode>, int>(new Comparer());
        

        static DataServerOptions() {
            var clientMode = ProcessingMode.Client;
            var serverModel = ProcessingMode.Server;

            // Client-mode entries are mostly 1 and server-mode entries are 16. The extract source
            // gets one slot per processor, for example 8 on an eight-core machine. Pairs not
            // listed here, such as an Excel source in server mode, have no entry until SetPoolSize
            // adds one.
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardObjectDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardSqlDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardSqlDataSource), serverModel)] = 16;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardEFDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardEFDataSource), serverModel)] = 16;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardExcelDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardOlapDataSource), serverModel)] = 16;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardExtractDataSource), clientMode)] = Environment.ProcessorCount;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardFederationDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardJsonDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardXpoDataSource), clientMode)] = 1;
            dataSourcePoolSizeMap[Tuple.Create(typeof(DashboardXpoDataSource), serverModel)] = 16;
        }

        static TimeSpan defaultLastAccessTimeout = TimeSpan.FromMinutes(5);
        public static TimeSpan DefaultLastAccessTimeout {
            get { return defaultLastAccessTimeout; }
            set { defaultLastAccessTimeout = value; }
        }

        static TimeSpan defaultRefreshTimeout = TimeSpan.FromDays(365000);
        public static TimeSpan DefaultRefreshTimeout {
            get { return defaultRefreshTimeout; }
            set { defaultRefreshTimeout = value; }
        }

        public static int GetPoolSize(IDashboardDataSource dataSource, string queryName) {
            // The mode comes from the instance's internal data source for the given query, so one
            // data source type can resolve to different pool sizes for different queries.
            return GetPoolSize(dataSource.GetType(), dataSource.GetDataSourceInternal().IsSqlServerMode(queryName));
        }

        public static int GetPoolSize(Type dataSourceType, bool isServerMode) {
            var key = MakeKey(dataSourceType, isServerMode);

            DevExpress.DataProcessing.DXContract.Requires(dataSourceType != null);
            // A missing type and mode pair is reported through this contract check, with the
            // type's full name, before the indexer is reached.
            DevExpress.DataProcessing.DXContract.Requires(dataSourcePoolSizeMap.ContainsKey(key), string.Format("Pool size is not defined: Unexpected data source type '{0}'.", dataSourceType.FullName));
            return dataSourcePoolSizeMap[key];
        }

        public static void SetPoolSize(Type dataSourceType, bool isServerMode, int value) {
            // There is no range check, so callers can register new types or change sizes at run
            // time, and the concurrent map keeps concurrent writers consistent.
            dataSourcePoolSizeMap[MakeKey(dataSourceType, isServerMode)] = value;
        }

        enum ProcessingMode {
            Server,
            Client
        }

        static Tuple<Type, ProcessingMode> MakeKey(Type dataSourceType, bool isServerMode) {
            // True maps to Server and false maps to Client, which matches how the static
            // constructor keys its entries.
            return Tuple.Create(dataSourceType, isServerMode ? ProcessingMode.Server : ProcessingMode.Client);
        }

        class Comparer : IEqualityComparer<Tuple<Type, ProcessingMode>> {
            public bool Equals(Tuple<Type, ProcessingMode> x, Tuple<Type, ProcessingMode> y) {
                return x.Item1 == y.Item1 && x.Item2 == y.Item2;
            }

            public int GetHashCode(Tuple<Type, ProcessingMode> obj) {
                // Combines the type's hash with the mode's hash, in line with Equals, which
                // compares both parts.
                return DevExpress.DataProcessing.HashcodeHelper.GetCompositeHashCode(obj.Item1.GetHashCode(), obj.Item2.GetHashCode());
            }
        }
    }
}
