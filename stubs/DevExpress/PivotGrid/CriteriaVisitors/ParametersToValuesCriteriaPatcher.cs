// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.ParametersToValuesCriteriaPatcher: rebuilds a criteria with the given parameters (this criteria stand-in has no parameter operands, so the criteria is rebuilt as it is).
using System.Collections.Generic;
using DevExpress.Data;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class ParametersToValuesCriteriaPatcher : CriteriaPatcherBase {
		public ParametersToValuesCriteriaPatcher(IList<IParameter> parameters, bool replaceParameters) {
			Parameters = parameters;
			ReplaceParameters = replaceParameters;
		}
		public ParametersToValuesCriteriaPatcher(IEnumerable<IParameter> parameters, bool replaceParameters) : this(new List<IParameter>(parameters ?? new IParameter[0]), replaceParameters) { }
		public IList<IParameter> Parameters { get; private set; }
		public bool ReplaceParameters { get; private set; }
	}
}
