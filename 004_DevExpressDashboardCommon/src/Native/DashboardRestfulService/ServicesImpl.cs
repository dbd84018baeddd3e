/*
 * Wraps a dashboard in one of two services over a common base, which differ in the data server
 * they hand to that base. XPFService passes an AsyncDashboardDataServer and works through a data
 * service from CreateDataService. WinService passes a SingleDashboardDataServer keyed "dashboard1"
 * and hands refresh and reload straight to it. Both accept either a loaded Dashboard or a file
 * path. XpfItemState carries one item's name and state together with the states of its master
 * items.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.XtraMap;
using DevExpress.DataAccess;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    /// <summary>
    /// Name is required, because the guard throws on null. State and MasterStates may be null, as
    /// the name-only constructor leaves them, and cannot be changed after construction.
    /// ClusterizationInfo and Expand stay settable.
    /// </summary>
    public class XpfItemState {
        public string Name {
            get;
            private set;
        }
        public DashboardItemState State {
            get;
            private set;
        }
        public List<DashboardItemState> MasterStates {
            get;
            private set;
        }
        public MapClusterizationRequestInfo ClusterizationInfo {
            get;
            set;
        }
        public ExpandingModel Expand {
            get;
            set;
        }

        public XpfItemState(string name, DashboardItemState state, List<DashboardItemState> masterStates) {
            DevExpress.Utils.Guard.ArgumentNotNull(name, nameof(name));
            Name = name;
            State = state;
            MasterStates = masterStates;
        }
        public XpfItemState(string name)
            : this(name, null, null) {
        }
    }
    public class XPFService : XPFServiceBase {
        /// <summary>
        /// Builds a fresh Dashboard from the XML at filePath. It runs as an argument to the chained
        /// constructor, so a load failure throws before any base setup happens.
        /// </summary>
        static Dashboard LoadDashboard(string filePath) {
            var dashboard = new Dashboard();
            dashboard.LoadFromXml(filePath);
            return dashboard;
        }
        public XPFService(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, Dashboard dashboard) : base(dataEventsProvider, configurator, AsyncDashboardDataServer.New(dashboard, dataEventsProvider), dashboard) {
        }

        public XPFService(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, string filePath) : this(dataEventsProvider, configurator, LoadDashboard(filePath)) {
        }
        /// <summary>
        /// Marks the sources of this dashboard, keyed by DashboardId, for reload through a newly
        /// created data service.
        /// </summary>
        public override void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema) {
            var service = CreateDataService();
            service.MarkDataSourcesForReload(DashboardId);
        }

        /// <summary>
        /// Forces one reload per query name, each with the same data source, XDashboard and
        /// parameter list. An empty queries array reloads nothing.
        /// </summary>
        public override void ReloadDataSource(string dataSourceName, string[] queries, List<IParameter> parameters) {
            var service = CreateDataService();
            foreach(var query in queries) {
                service.ForceDataSourceReload(DashboardId, dataSourceName, XDashboard, query, parameters);
            }
        }
    }

    public class WinService : XPFServiceBase {
        static Dashboard LoadDashboard(string filePath) {
            var dashboard = new Dashboard();
            dashboard.LoadFromXml(filePath);
            return dashboard;
        }
        /// <summary>
        /// The fixed id "dashboard1" becomes the id the data server passes with every forwarded
        /// event and every column lookup.
        /// </summary>
        public WinService(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, Dashboard dashboard) : base(dataEventsProvider, configurator, SingleDashboardDataServer.New(dashboard, "dashboard1"), dashboard) {
        }

        public WinService(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, string filePath) : this(dataEventsProvider, configurator, LoadDashboard(filePath)) {
        }
        /// <summary>
        /// The data server turns the schema dictionary into query parameters and updates the
        /// source's external schema.
        /// </summary>
        public override void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema) {
            DataServer.RefreshDataSource(dataSourceName, schema);
        }

        /// <summary>
        /// DataEventsProvider is passed along so connection and loading events raised during the
        /// fill reach the host.
        /// </summary>
        public override void ReloadDataSource(string dataSourceName, string[] queries, List<IParameter> parameters) {
            DataServer.ReloadDataSource(dataSourceName, queries, parameters, DataEventsProvider);
        }
    }
}
