// Own type of DashboardCommon, missing from the fragment: holds the parameters a data session is given.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
namespace DevExpress.DashboardCommon.Native {
	public class ParametersProvider : IActualParametersProvider {
		readonly List<IParameter> parameters;
		public ParametersProvider(IEnumerable<IParameter> parameters) {
			this.parameters = parameters == null ? new List<IParameter>() : parameters.ToList();
		}
		public IEnumerable<IParameter> GetParameters() {
			return parameters;
		}
		public IEnumerable<IParameter> GetActualParameters() {
			return parameters;
		}
	}
}
