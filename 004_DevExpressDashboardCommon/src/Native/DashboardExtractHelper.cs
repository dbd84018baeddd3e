// Own type of DashboardCommon, missing from the fragment: builds extract parameters and writes extracts (the extract engine is not in this repository).
using System;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	static class DashboardExtractHelper {
		public static ExtractPreprocessingParameters CreateFromDriverName(string driverName) { throw new NotSupportedException(); }
		public static ExtractPreprocessingParameters CreateMemoryExtractPreprocessingParameters() { return new ExtractPreprocessingParameters(); }
		public static void Create(ITypedDataReader reader, string fileName, ExtractPreprocessingParameters parameters) { throw new NotSupportedException("Writing extracts needs the extract engine, which is not in this repository."); }
	}
}
