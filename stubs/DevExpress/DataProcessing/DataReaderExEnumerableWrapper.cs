// Stand-in for DevExpress.DataProcessing.DataReaderExEnumerableWrapper: a data reader over an enumerable source (keeps what it is built from).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.DataProcessing {
	public class DataReaderExEnumerableWrapper {
		public DataReaderExEnumerableWrapper() { }
		public DataReaderExEnumerableWrapper(string[] dataMembers, IEnumerable source, PropertyDescriptorCollection properties, CustomFunctionCollection functions)
			: this(dataMembers, source, properties, functions, (CriteriaOperator)null, -1) { }
		public DataReaderExEnumerableWrapper(string[] dataMembers, IEnumerable source, PropertyDescriptorCollection properties, CustomFunctionCollection functions, CriteriaOperator filterCriteria, int numberOfRows) {
			DataMembers = dataMembers; Source = source; Properties = properties; Functions = functions; FilterCriteria = filterCriteria; NumberOfRows = numberOfRows;
		}
		public DataReaderExEnumerableWrapper(string[] dataMembers, IEnumerable source, PropertyDescriptorCollection properties, CustomFunctionCollection functions, string filterString, int numberOfRows)
			: this(dataMembers, source, properties, functions, CriteriaOperator.Parse(filterString), numberOfRows) { }
		public string[] DataMembers { get; }
		public IEnumerable Source { get; }
		public PropertyDescriptorCollection Properties { get; }
		public CustomFunctionCollection Functions { get; }
		public CriteriaOperator FilterCriteria { get; }
		public int NumberOfRows { get; }
	}
}
