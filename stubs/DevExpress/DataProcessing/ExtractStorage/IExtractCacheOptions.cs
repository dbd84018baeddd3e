// Stand-in for DevExpress.DataProcessing.ExtractStorage.IExtractCacheOptions: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public interface IExtractCacheOptions {
		ExtractCacheBase DefaultCache { get; set; }
		void InitializeDefaultWeakCache();
		void InitializeDefaultPersistenceCache();
	}
}
