// Own type of DashboardCommon, missing from the fragment: an Excel data component with a component name, filled by the dashboard's loaders.
using System.Collections.Generic;
using System.Threading;
using DevExpress.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.Native.Excel;
namespace DevExpress.DashboardCommon {
	public class DashboardExcelDataSource : ExcelDataSource {
		public string ComponentName { get; set; }
		internal void FillSync(IEnumerable<IParameter> parameters, IPlatformDependenciesService platformDependencies, CancellationToken token) {
			token.ThrowIfCancellationRequested();
			Fill(parameters);
		}
	}
}
