/*
 * Supplies parameters through two methods, GetParameters and GetActualParameters, each returning
 * an IParameter sequence.
 */
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.DashboardCommon.Native {
    public interface IActualParametersProvider {
        IEnumerable<IParameter> GetParameters();
        IEnumerable<IParameter> GetActualParameters();
    }
}
