// Stand-in for DevExpress.DataProcessing.ExtractStorage.IIOContext: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public interface IIOContext {
		void OverrideResource(string resourceName, string newResourceName, Action<ResourceOverrideInfo> onOverridden);
	}
}
