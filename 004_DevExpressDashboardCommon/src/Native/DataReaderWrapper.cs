/*
 * Presents grouped query results to a pivot engine one row at a time. Each result row holds the
 * grouping columns in request order, followed by the aggregates. The base class keeps the row
 * cursor and the current row's values. Subclasses only supply the values of a row by index, either
 * from column lists or from stored result rows. MoveNext must succeed before any value is read,
 * because values is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.DataAccess.Native;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native {
	public class DataReaderWrapperEx : DataReaderWrapperBase {
		readonly ColumnarData data;

		/// <summary>
		/// Aggregate i reads its type from schema column i + grouping count; with 2 groupings,
		/// aggregate 0 takes column 2.
		/// </summary>
		static Dictionary<string, Type> GetAggregatesSchema(ServerModeQueryCriteria request, ColumnarData data) {
			var schema = new Dictionary<string, Type>(request.Aggregates.Count);
			for(int i = 0; i < request.Aggregates.Count; i++) {
				schema.Add(request.Aggregates[i].Name, data == null ? null : data.Schema[i + request.Grouping.Count].Type);
			}
			return schema;
		}
		/// <summary>
		/// The row count comes from the length of the first column list, or is zero when there is
		/// no data.
		/// </summary>
		public DataReaderWrapperEx(ServerModeQueryCriteria request, ColumnarData data, int top) : base(request, GetAggregatesSchema(request, data), data == null ? 0 : data.Lists[0].Count, top) {
			this.data = data;
		}
		protected override object[] GetValues(int counter) {
			// Builds one row by taking element counter from every column list.
			var result = new object[data.Lists.Length];
			for(int i = 0; i < data.Lists.Length; i++) {
				result[i] = data.Lists[i][counter];
			}
			return result;
		}
	}


	public class DataReaderWrapper : DataReaderWrapperBase {
		readonly SelectStatementResultRow[] data;
		public DataReaderWrapper(ServerModeQueryCriteria request, SelectedData data, Dictionary<string, Type> aggregatesSchema, int top) 
			: base(request, aggregatesSchema, data == null ? 0 : data.ResultSet[0].Rows.Length, top) {
			SelectStatementResult result = data == null ? null : data.ResultSet[0];
			this.data = result == null ? new SelectStatementResultRow[0] : result.Rows;
		}
		protected override object[] GetValues(int counter) {
			return data[counter].Values;
		}
	}
	public abstract class DataReaderWrapperBase : IPivotQueryResult, IDisposable {
		readonly Dictionary<string, Type> aggregatesSchema;
		readonly Dictionary<string, int> columnIndices;
		/// <summary>
		/// Indices follow the row layout: groupings 0..n-1, then aggregates from n on. A name
		/// repeated across groupings and aggregates makes Add throw.
		/// </summary>
		static Dictionary<string, int> GetColumnIndices(ServerModeQueryCriteria request) {
			var columnIndices = new Dictionary<string, int>();
			for(int i = 0; i < request.Grouping.Count; i++) {
				columnIndices.Add(request.Grouping[i].Name, i);
			}
			for(int i = 0; i < request.Aggregates.Count; i++) {
				columnIndices.Add(request.Aggregates[i].Name, i + request.Grouping.Count);
			}
			return columnIndices;
		}
		int counter = -1;
		object[] values;
		readonly int dataLength;
		readonly int top;
		protected DataReaderWrapperBase(ServerModeQueryCriteria request, Dictionary<string, Type> aggregatesSchema, int dataLength, int top) {
			this.aggregatesSchema = aggregatesSchema;
			this.columnIndices = GetColumnIndices(request);
			this.dataLength = dataLength;
			this.top = top;
		}
		protected abstract object[] GetValues(int counter);
		/// <summary>
		/// The expression calls GetDataValue on this very instance with a fixed index, so it always
		/// reads the current row; it converts to the schema type when one is recorded.
		/// </summary>
		Expression IPivotQueryResult.GetTypedDataExpression(string columnName) {
			var array = Expression.Constant(this);
			var call = Expression.Call(array, "GetDataValue", new Type[0], new Expression[] { Expression.Constant(columnIndices[columnName]) });
			if(aggregatesSchema[columnName] != null) {
				return Expression.Convert(call, aggregatesSchema[columnName]);
			}
			return call;
		}
		public object GetDataValue(int columnIndex) {
			return values[columnIndex];
		}
		Func<object> IPivotQueryResult.GetUntypedDataMethod(string columnName) {
			int indx = columnIndices[columnName];
			// The closure captures the index but reads values on each call, so it follows the
			// cursor.
			return () => values[indx];
		}
		bool IPivotQueryResult.MoveNext() {
			// A row is read only while below both dataLength and, when top is positive, top. For
			// example, 10 rows with top 3 yield three rows, and top 0 or less yields all ten.
			if(counter + 1 < dataLength) {
				if(top <= 0 || counter + 1 < top) {
					counter++;
					values = GetValues(counter);
					return true;
				}
			}
			return false;
		}
		public void Dispose() {
		}
	}
}
