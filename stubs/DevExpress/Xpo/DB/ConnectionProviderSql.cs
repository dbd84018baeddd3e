// Stand-in for DevExpress.Xpo.DB.ConnectionProviderSql: an SQL connection provider that keeps the custom functions registered with it and says whether it takes named parameters (running SQL needs a real database provider).
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode;
namespace DevExpress.Xpo.DB {
	public class ConnectionProviderSql : IDataStore {
		readonly List<ICustomFunctionOperator> customFunctions = new List<ICustomFunctionOperator>();
		public void RegisterCustomFunctionOperator(ICustomFunctionOperator function) { customFunctions.Add(function); }
		public virtual bool SupportNamedParameters { get { return true; } }
		public virtual SelectedData SelectData(params SelectStatement[] selects) { throw new NotSupportedException("Running SQL needs a database provider."); }
	}
}
