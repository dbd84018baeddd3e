// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.QueryPatcher: runs its circle of operation patchers over a query until none changes it.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class QueryPatcher {
		const int MaxCircles = 100;
		public QueryPatcher() { }
		public QueryPatcher(bool clientCriteria, ICustomFunctionsProvider provider) { ClientCriteria = clientCriteria; Provider = provider; }
		protected bool ClientCriteria { get; }
		protected ICustomFunctionsProvider Provider { get; }
		protected virtual void GetCirclePatchers(List<FlagedTableOperationPatcherBase> patchers) { }
		protected virtual CriteriaPatcherBase GetMacrosPatcher(MakeGroupingOperation group) { return null; }
		public virtual OperationBase Patch(OperationBase source, Dictionary<string, CriteriaOperator> aliases) {
			for(int circle = 0; circle < MaxCircles; circle++) {
				List<FlagedTableOperationPatcherBase> patchers = new List<FlagedTableOperationPatcherBase>();
				GetCirclePatchers(patchers);
				bool changed = false;
				foreach(FlagedTableOperationPatcherBase patcher in patchers) {
					source = source.Accept(patcher);
					changed |= patcher.HasPatches;
				}
				if(!changed) break;
			}
			return source;
		}
	}
}
