// Stand-in for DevExpress.DataProcessing.ExtractStorage.ExtractCacheBase: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class ExtractCacheBase : IExtractCache {
	}
}
