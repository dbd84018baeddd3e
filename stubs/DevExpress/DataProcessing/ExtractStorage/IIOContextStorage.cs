// Stand-in for DevExpress.DataProcessing.ExtractStorage.IIOContextStorage: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public interface IIOContextStorage {
	}
}
