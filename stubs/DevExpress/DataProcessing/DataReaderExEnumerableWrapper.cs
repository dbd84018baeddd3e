// Stand-in for DevExpress.DataProcessing.DataReaderExEnumerableWrapper: a data reader over an enumerable source that reads the given properties row by row, up to the given number of rows (filter criteria are kept, not evaluated: that needs the criteria engine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.DataProcessing {
	public class DataReaderExEnumerableWrapper : ITypedDataReader, IDisposable {
		IEnumerator enumerator;
		int rowsRead;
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
		public int FieldCount { get { return Properties == null ? 0 : Properties.Count; } }
		public Type GetFieldType(int i) { return Properties[i].PropertyType; }
		public string GetFieldName(int i) { return Properties[i].Name; }
		object Current(int i) { return Properties[i].GetValue(enumerator.Current); }
		public bool IsNull(int i) { object value = Current(i); return value == null || value is DBNull; }
		public T GetValue<T>(int i) { return (T)Current(i); }
		public bool Read() {
			if(NumberOfRows >= 0 && rowsRead >= NumberOfRows) return false;
			if(enumerator == null) enumerator = (Source ?? new object[0]).GetEnumerator();
			if(!enumerator.MoveNext()) return false;
			rowsRead++;
			return true;
		}
		public void Dispose() { (enumerator as IDisposable)?.Dispose(); enumerator = null; }
	}
}
