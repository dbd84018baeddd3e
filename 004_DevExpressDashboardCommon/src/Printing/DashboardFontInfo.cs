// Own type of DashboardCommon, missing from the fragment: font name and character set used by exported documents.
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardFontInfo {
		public string Name { get; set; }
		public byte GdiCharSet { get; set; }
	}
}
