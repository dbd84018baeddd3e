// Stand-in for DevExpress.DataAccess.Native.DataFederation.IUniqueNameProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IUniqueNameProvider {
		string NextName(string baseName);
	}
}
