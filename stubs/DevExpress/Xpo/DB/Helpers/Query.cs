// Stand-in for DevExpress.Xpo.DB.Helpers.Query: a generated SQL text with its parameters, their names, paging and constant columns.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB.Helpers {
	public class Query {
		public Query(string sql) : this(sql, new QueryParameterCollection(), new string[0], 0, 0, new Dictionary<int, OperandValue>(), new List<int>()) { }
		public Query(string sql, QueryParameterCollection parameters, string[] parametersNames, int skipSelectedRecords, int topSelectedRecords, Dictionary<int, OperandValue> constantValues, List<int> operandIndexes) {
			Sql = sql; Parameters = parameters; ParametersNames = parametersNames;
			SkipSelectedRecords = skipSelectedRecords; TopSelectedRecords = topSelectedRecords;
			ConstantValues = constantValues; OperandIndexes = operandIndexes;
		}
		public string Sql { get; }
		public QueryParameterCollection Parameters { get; }
		public string[] ParametersNames { get; }
		public int SkipSelectedRecords { get; }
		public int TopSelectedRecords { get; }
		public Dictionary<int, OperandValue> ConstantValues { get; }
		public List<int> OperandIndexes { get; }
	}
}
