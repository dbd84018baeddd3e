/*
 * Data source change notifications that record the source and a DataSourceAction. The
 * single-argument constructor defaults the action to Fill. Both calculated-field subclasses call
 * that constructor, so their Action is always Fill, and each also exposes the collection or field
 * change arguments it wraps.
 */
using DevExpress.DataAccess;
using System;

namespace DevExpress.DashboardCommon.Native {
	public class DataSourceChangedEventArgs : EventArgs {
		public IDashboardDataSource DataSource { get; private set; }
		public DataSourceAction Action { get; private set; }
		public DataSourceChangedEventArgs(IDashboardDataSource dataSource) : this(dataSource, DataSourceAction.Fill) { }
		public DataSourceChangedEventArgs(IDashboardDataSource dataSource, DataSourceAction action) {
			DataSource = dataSource;
			Action = action;
		}
	}
	public class DataSourceCalcFieldCollectionChangedEventArgs : DataSourceChangedEventArgs {
		public NotifyingCollectionChangedEventArgs<CalculatedField> InnerArgs { get; private set; }
		public DataSourceCalcFieldCollectionChangedEventArgs(IDashboardDataSource dataSource, NotifyingCollectionChangedEventArgs<CalculatedField> innerArgs) : base(dataSource) {
			InnerArgs = innerArgs;
		}
	}
	public class DataSourceCalculatedFieldChangedEventArgs : DataSourceChangedEventArgs {
		public CalculatedFieldChangedEventArgs InnerArgs { get; private set; }
		public DataSourceCalculatedFieldChangedEventArgs(IDashboardDataSource dataSource, CalculatedFieldChangedEventArgs innerArgs) : base(dataSource) {
			InnerArgs = innerArgs;
		}
	}
}
