// Own type of DashboardCommon, missing from the fragment: hands out data sessions for a data source model through the session creator it was given.
using System;
namespace DevExpress.DashboardCommon.DataProcessing {
	public class DataSessionFactory {
		public static DataSessionFactory Default { get; } = new DataSessionFactory();
		public Func<DataSourceModel, IDataSession> SessionCreator { get; set; }
		public IDataSession RequestSession(DataSourceModel dataSourceModel) {
			if(SessionCreator == null)
				throw new InvalidOperationException("No data session creator is set.");
			return SessionCreator(dataSourceModel);
		}
	}
}
