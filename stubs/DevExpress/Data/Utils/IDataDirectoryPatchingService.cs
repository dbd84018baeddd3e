// Stand-in for DevExpress.Data.Utils.IDataDirectoryPatchingService: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Utils {
	public interface IDataDirectoryPatchingService {
		string PatchPath(string path);
	}
}
