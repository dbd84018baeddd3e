/*
 * Holds one column's values in plain arrays and plays them back as a data flow in chunks. Fill
 * sizes a value array and a matching special-value array to the source column's row count, then
 * calls the subclass's PrepareData to fill them. CreateMaterializedFlow wraps those arrays in a
 * cursor that copies them out one vector at a time. The non-generic base supplies the column name
 * and throws NotSupportedException for materializers and substitute flows.
 */
using System;
using System.Linq;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using System.Threading;

namespace DevExpress.DashboardCommon.Native {
	abstract class ITypedColumnarDataFlowStorageColumnBase<T> : ColumnarDataFlowStorageColumnBase {
		class ArrayDataFlow<U> : IDataFlow<U> {
			U[] data;
			SpecialDataValue[] specialData;
			int pos;
			public bool IsEOF { get { return pos == data.Length; } }
			public ArrayDataFlow(U[] data, SpecialDataValue[] specialData) {
				this.data = data;
				this.specialData = specialData;
				pos = 0;
			}
			public void Next(IDataVector<U> result) {
				// The copy is capped by the vector's capacity and by the rows left. For example,
				// 1000 rows and a 256-slot vector give batches of 256, 256, 256 and 232, after
				// which IsEOF is true.
				int count = Math.Min(result.Data.Length, data.Length - pos);
				Array.Copy(data, pos, result.Data, 0, count);
				Array.Copy(specialData, pos, result.SpecialData, 0, count);
				result.Count = count;
				pos += count;
			}
			public void Skip(int skip) {
				// Skipping past the end is clamped, so pos stops at data.Length and never goes
				// beyond it.
				int count = Math.Min(skip, data.Length - pos);
				pos += count;
			}
		}
		protected abstract void PrepareData(ITypedColumn column, CancellationToken token);
		public override Type Type { get { return typeof(T); } }
		protected ITypedColumnarDataFlowStorageColumnBase(string name) : base(name) { }
		/// <summary>
		/// Fill must run before CreateMaterializedFlow, because the flow captures whatever arrays
		/// Data and SpecialData hold when it is created.
		/// </summary>
		public override void Fill(ITypedColumn column, CancellationToken token) {
			Data = new T[column.RowCount];
			SpecialData = new SpecialDataValue[column.RowCount];
			PrepareData(column, token);
		}
		protected T[] Data { get; set; }
		protected SpecialDataValue[] SpecialData { get; set; }
		public override IDataFlow<V> CreateMaterializedFlow<V>() {
			// The cast succeeds only when V is T; any other V throws InvalidCastException here.
			return (IDataFlow<V>)new ArrayDataFlow<T>(Data, SpecialData);
		}
	}
	abstract class ColumnarDataFlowStorageColumnBase : IDataFlowStorageColumn {
		readonly string name;
		public abstract Type Type { get; }
		public abstract void Fill(ITypedColumn column, CancellationToken token);
		protected ColumnarDataFlowStorageColumnBase(string name) {
			this.name = name;
		}
		string IDataFlowStorageColumn.Name { get { return name; } }
		bool IDataFlowStorageColumn.IsSupportSurrogates { get { return false; } }
		IDataMaterializer<T> IDataFlowStorageColumn.CreateMaterializer<T>() {
			throw new NotSupportedException();
		}
		IDataFlow<int> IDataFlowStorageColumn.CreateSubstitutesFlow<T>() {
			throw new NotSupportedException();
		}
		public abstract IDataFlow<V> CreateMaterializedFlow<V>();
	}
}
