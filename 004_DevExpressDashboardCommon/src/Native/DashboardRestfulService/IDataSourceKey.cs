/*
 * Read-only description of one data source request: the dashboard and data source ids, the source
 * XML, the query name, the parameters and the column names.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections.Generic;
    using System.Xml.Linq;
    using DevExpress.Data;

    public interface IDataSourceKey {
        string DashboardId { get; }
        string DataSourceId { get; }
        XElement DataSourceXml { get;  }
        string QueryName { get; }
        IEnumerable<IParameter> Parameters { get; }
        IEnumerable<string> Columns { get;  }
    }
}
