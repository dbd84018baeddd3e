// Stand-in for DevExpress.Utils.About.DXWinLicenseProvider: issues a trial licence for every type.
using System;
using System.ComponentModel;
namespace DevExpress.Utils.About {
	public class DXWinLicenseProvider : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			return new DXLicense(type.FullName, DXLicenseType.Trial);
		}
	}
}
