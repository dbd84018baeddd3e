// Own type of DashboardCommon, missing from the fragment: an Entity Framework data source, with the event raised before it loads a custom assembly.
using DevExpress.DataAccess.EntityFramework;
namespace DevExpress.DashboardCommon {
	public class DashboardEFDataSource {
		public event BeforeLoadCustomAssemblyEventHandler BeforeLoadCustomAssembly;
	}
}
