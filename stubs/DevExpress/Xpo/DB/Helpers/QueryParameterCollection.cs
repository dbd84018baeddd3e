// Stand-in for DevExpress.Xpo.DB.Helpers.QueryParameterCollection: the parameter values of a generated query.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB.Helpers {
	public class QueryParameterCollection : List<OperandValue> {
		public QueryParameterCollection(params OperandValue[] parameters) : base(parameters) { }
	}
}
