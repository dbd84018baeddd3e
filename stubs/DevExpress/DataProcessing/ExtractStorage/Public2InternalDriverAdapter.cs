// Stand-in for DevExpress.DataProcessing.ExtractStorage.Public2InternalDriverAdapter: hands a public extract driver to the extract engine.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class Public2InternalDriverAdapter {
		public Public2InternalDriverAdapter(ICustomExtractDriver driver) { Driver = driver; }
		public ICustomExtractDriver Driver { get; }
	}
}
