/*
 * Turns a data source name and data member into metadata or a DataSourceModel in one of two ways.
 * The adapter asks a callback for a disposable holder of the data source. The provider looks the
 * source up by ComponentName in a Dashboard. Both hand back models inside DataSourceModelHolder,
 * whose Dispose runs an optional cleanup action.
 */
using System;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	public class DataSourceModelsProviderAdapter : IDataSourceModelsProvider {
		readonly Func<string, string, IHolder<IDashboardDataSource>> getDataSource;
		
		public IDataSourceMetadata GetDataSourceMetadata(string dataSourceName, string dataMember) {
			// The holder is disposed as soon as the metadata has been read.
			using(var holder = getDataSource(dataSourceName, dataMember))
				return holder.Value.GetDataSourceInternal().GetMetadata(dataMember);
		}
		
		public IHolder<DataSourceModel> GetDataSourceModel(string dataSourceName, string dataMember, IDataFlowStorage storage) {
			// This holder is not disposed here. Its disposal moves into the returned model holder,
			// so the caller must dispose the result to release the data source.
			var holder = getDataSource(dataSourceName, dataMember);
			return new DataSourceModelHolder(
				DataSourceModel.Create(holder.Value, dataMember, storage),
				() => holder.Dispose()
			);
		}

		public DataSourceModelsProviderAdapter(Func<string, string, IHolder<IDashboardDataSource>> getDataSource) {
			this.getDataSource = getDataSource;
		}
	}
	public class DataSourceModelsProvider : IDataSourceModelsProvider {
		private readonly Dashboard dashboard;

		public IDataSourceMetadata GetDataSourceMetadata(string dataSourceName, string dataMember) {
			// The first source whose ComponentName matches exactly wins. When nothing matches, the
			// result is null.
			var dataSource = dashboard.DataSources.FirstOrDefault(_dataSource => _dataSource.ComponentName == dataSourceName);
			return dataSource?.GetDataSourceInternal().GetMetadata(dataMember);
		}

		public IHolder<DataSourceModel> GetDataSourceModel(string dataSourceName, string dataMember, IDataFlowStorage storage) {
			var dataSource = dashboard.DataSources.FirstOrDefault(_dataSource => _dataSource.ComponentName == dataSourceName);
			// No cleanup action is passed because the data source stays owned by the dashboard.
			// When no name matches, the result is null rather than a holder.
			return dataSource != null ? new DataSourceModelHolder(DataSourceModel.Create(dataSource, dataMember, storage), null) : null;
		}

		public DataSourceModelsProvider(Dashboard dashboard) {
			this.dashboard = dashboard;
		}
	}

	public class DataSourceModelHolder : IHolder<DataSourceModel> {
		private DataSourceModel model;
		private Action dispose;

		public DataSourceModel Value { get { return model; } }

		public DataSourceModelHolder(DataSourceModel model, Action dispose) {
			this.model = model;
			this.dispose = dispose;
		}

		public void Dispose() {
			// With a null action, Dispose does nothing. Nothing marks the holder as disposed, so
			// each call runs the action again.
			if (dispose == null)
				return;
			dispose();
		}
	}
}
