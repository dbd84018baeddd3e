// Stand-in for DevExpress.Utils.About.DXLicense: a component licence with its type.
using System.ComponentModel;
namespace DevExpress.Utils.About {
	public class DXLicense : License {
		readonly string key;
		public DXLicense(string key, DXLicenseType licType) {
			this.key = key;
			LicType = licType;
		}
		public DXLicenseType LicType { get; private set; }
		public override string LicenseKey { get { return key; } }
		public override void Dispose() { }
	}
}
