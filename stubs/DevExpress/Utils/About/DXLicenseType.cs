// Stand-in for DevExpress.Utils.About.DXLicenseType.
namespace DevExpress.Utils.About {
	public enum DXLicenseType {
		Unknown,
		Trial
	}
}
