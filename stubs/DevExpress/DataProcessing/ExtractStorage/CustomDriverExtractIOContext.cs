// Stand-in for DevExpress.DataProcessing.ExtractStorage.CustomDriverExtractIOContext: the IO context of one extract driver with its cache; keeps the resource overrides it is told of.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class CustomDriverExtractIOContext : IIOContext {
		readonly Dictionary<string, string> overrides = new Dictionary<string, string>();
		CustomDriverExtractIOContext(IExtractCache cache, Public2InternalDriverAdapter driver) { Cache = cache; Driver = driver; }
		public IExtractCache Cache { get; }
		public Public2InternalDriverAdapter Driver { get; }
		public static IIOContext New(IExtractCache cache, Public2InternalDriverAdapter driver) { return new CustomDriverExtractIOContext(cache, driver); }
		public void OverrideResource(string resourceName, string newResourceName, Action<ResourceOverrideInfo> onOverridden) {
			lock(overrides) overrides[resourceName] = newResourceName;
			onOverridden?.Invoke(new ResourceOverrideInfo(resourceName, newResourceName));
		}
	}
}
