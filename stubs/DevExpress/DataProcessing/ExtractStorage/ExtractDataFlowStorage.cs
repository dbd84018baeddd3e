// Stand-in for DevExpress.DataProcessing.ExtractStorage.ExtractDataFlowStorage: opens a written extract as a data flow storage (the extract engine is not part of the stand-ins).
using System;
namespace DevExpress.DataProcessing.ExtractStorage {
	public static class ExtractDataFlowStorage {
		public static IDataFlowStorage Create(string name, IIOContext context) { throw new NotSupportedException("Reading extracts needs the extract engine."); }
	}
}
