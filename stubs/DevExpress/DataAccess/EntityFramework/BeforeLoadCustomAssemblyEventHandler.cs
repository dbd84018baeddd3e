// Stand-in for DevExpress.DataAccess.EntityFramework.BeforeLoadCustomAssemblyEventHandler: the handler of an EF data source's custom-assembly loading event.
namespace DevExpress.DataAccess.EntityFramework {
	public delegate void BeforeLoadCustomAssemblyEventHandler(object sender, DevExpress.Data.Filtering.BeforeLoadCustomAssemblyEventArgs e);
}
