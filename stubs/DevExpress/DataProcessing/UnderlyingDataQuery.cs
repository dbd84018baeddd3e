// Stand-in for DevExpress.DataProcessing.UnderlyingDataQuery: an underlying data request: the item query, the columns with their criteria, and the values of the clicked axis points.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class UnderlyingDataQuery<T> {
		public UnderlyingDataQuery() { }
		public UnderlyingDataQuery(T query, IDictionary<string, CriteriaOperator> columns, IEnumerable<Tuple<DimensionModel, object>> valuesMapping) {
			Query = query;
			Columns = columns;
			ValuesMapping = new List<Tuple<DimensionModel, object>>(valuesMapping);
		}
		public T Query { get; private set; }
		public IDictionary<string, CriteriaOperator> Columns { get; private set; }
		public IList<Tuple<DimensionModel, object>> ValuesMapping { get; private set; }
		// The requested columns by name with their criteria (the same as Columns).
		public IDictionary<string, CriteriaOperator> RequestedExpressions { get { return Columns; } }
	}
}
