/*
 * Loads a set of data sources with parameters in one call, returning a single loading result.
 */
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardDataLoader {
        DataSourceLoadingResult LoadData(IEnumerable<DataSourceInfo> dataSources, IEnumerable<IParameter> parameters);
    }
}
