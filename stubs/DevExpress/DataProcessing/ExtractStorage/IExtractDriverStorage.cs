// Stand-in for DevExpress.DataProcessing.ExtractStorage.IExtractDriverStorage: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public interface IExtractDriverStorage {
		ICustomExtractDriver DefaultDriver { get; set; }
		void RegisterCustomDriver(string name, ICustomExtractDriver driver);
		void UnregisterCustomDriver(string name);
	}
}
