// Own type of DashboardCommon, missing from the fragment: builds extract parameters and writes extracts (the extract engine is not in this repository).
using System;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon.Native {
	static class DashboardExtractHelper {
		public static ExtractPreprocessingParameters CreateFromDriverName(string driverName) { throw new NotSupportedException(); }
	}
}
