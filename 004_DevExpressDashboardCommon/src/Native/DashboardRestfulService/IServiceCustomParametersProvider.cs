/*
 * Takes a dashboard id and its parameter list, and returns a List<IParameter>, which may be the
 * same list or a new one.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections.Generic;
    using DevExpress.Data;

    public interface IServiceCustomParametersProvider {
        List<IParameter> CustomizeParameters(string dashboardId, List<IParameter> parameters);
    }
}
