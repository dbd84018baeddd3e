/*
 * Holds one process-wide IDataServer, built as a refreshable server over a broker repository that
 * creates each data source from its XML and fills it. The factory methods build independent
 * servers with a chosen fill action and clock, defaulting to DateTime.Now.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;

    public class DataServer {
        /// <summary>
        /// Created during type initialization with the default fill action and the local clock.
        /// </summary>
        static IDataServer instance = RefreshableDataServer.New(new DataSourceBrokerRepository(CreateDataSource, DataSourceFillHelper.FillDataSource), () => DateTime.Now);
        public static IDataServer Instance { get { return instance; } }
        public static IDataServer New() {
            return New(DataSourceFillHelper.FillDataSource);
        }
        public static IDataServer New(Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource) {
            return New(fillDataSource, () => DateTime.Now);
        }
        public static IDataServer New(Action<IDashboardDataSource, IDataSourceKey, IFillDataSourceEventsProvider> fillDataSource, Func<DateTime> timeService) {
            return RefreshableDataServer.New(new DataSourceBrokerRepository(CreateDataSource, fillDataSource), timeService);
        }

        /// <summary>
        /// Disposes the current shared server, which disposes its repository, then replaces it with
        /// a new server that uses the defaults.
        /// </summary>
        public static void ResetInstance() {
            instance.Dispose();
            instance = New();
        }
        /// <summary>
        /// The element name of DataSourceXml selects the serializer, which then loads that same
        /// element.
        /// </summary>
        public static IDashboardDataSource CreateDataSource(IDataSourceKey key) {
            var dataSourceType = key.DataSourceXml.Name.ToString();
            var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSourceType);
            return serializer.LoadFromXml(key.DataSourceXml);
        }
    }
}
