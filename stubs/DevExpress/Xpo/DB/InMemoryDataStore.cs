// Stand-in for DevExpress.Xpo.DB.InMemoryDataStore: XPO's in-memory store; it keeps the custom functions registered with it (running selects in memory is XPO's engine).
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode;
namespace DevExpress.Xpo.DB {
	public class InMemoryDataStore : IDataStore {
		public List<ICustomFunctionOperator> CustomFunctionOperators { get; } = new List<ICustomFunctionOperator>();
		public void RegisterCustomFunctionOperators(IEnumerable<ICustomFunctionOperator> functions) { CustomFunctionOperators.AddRange(functions); }
		public SelectedData SelectData(params SelectStatement[] selects) { throw new NotSupportedException("Running selects in memory needs XPO's engine."); }
	}
}
