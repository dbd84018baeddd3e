// Own type of DashboardCommon, missing from the fragment: the parameters of the loader that creates and updates extract files, with its wait form.
namespace DevExpress.DashboardCommon.Native {
	public class UpdateExtractDataLoaderParameters : DataLoaderParametersBase {
		public IDashboardWaitFormActivator WaitFormActivator { get; set; }
	}
}
