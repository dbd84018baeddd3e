// Stand-in for DevExpress.XtraExport.Helpers.FormatSettings: the members the parts call.
namespace DevExpress.XtraExport.Helpers {
	public class FormatSettings {
		public string FormatString { get; set; }
	}
}
