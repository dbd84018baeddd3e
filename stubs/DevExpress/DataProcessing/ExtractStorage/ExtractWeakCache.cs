// Stand-in for DevExpress.DataProcessing.ExtractStorage.ExtractWeakCache: an extract cache that keeps its entries weakly.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class ExtractWeakCache : ExtractCacheBase {
	}
}
