// Stand-in for DevExpress.XtraExport.Helpers.IDataAwareExportOptions: the members the parts call.
using DevExpress.Utils;
namespace DevExpress.XtraExport.Helpers {
	public interface IDataAwareExportOptions {
		DefaultBoolean ShowColumnHeaders { get; set; }
	}
}
