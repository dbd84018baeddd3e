// Stand-in for DevExpress.DataAccess.Native.Json.IConfigureJsonSourceService: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Json {
	public interface IConfigureJsonSourceService {
	}
}
