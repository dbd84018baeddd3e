// Stand-in for DevExpress.DataProcessing.ExtractStorage.ExtractPersistentCache: an extract cache that keeps its entries.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class ExtractPersistentCache : ExtractCacheBase {
	}
}
