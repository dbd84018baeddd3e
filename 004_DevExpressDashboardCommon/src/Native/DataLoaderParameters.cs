// Own type of DashboardCommon, missing from the fragment: the services and options a dashboard data loader fills data sources with.
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon.Native {
	public class DataLoaderParameters : DataLoaderParametersBase {
		public IWaitFormActivator WaitFormActivator { get; set; }
	}
}
