// Stand-in for DevExpress.DataProcessing.ExtractStorage.ResourceOverrideInfo: the resource an override replaced and the one that replaced it.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class ResourceOverrideInfo {
		public ResourceOverrideInfo(string originalResourceName, string newResourceName) { OriginalResourceName = originalResourceName; NewResourceName = newResourceName; }
		public string OriginalResourceName { get; }
		public string NewResourceName { get; }
	}
}
