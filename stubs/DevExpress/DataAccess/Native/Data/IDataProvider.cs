// Stand-in for DevExpress.DataAccess.Native.Data.IDataProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Data {
	public interface IDataProvider {
	}
}
