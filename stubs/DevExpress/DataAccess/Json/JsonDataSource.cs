// Stand-in for DevExpress.DataAccess.Json.JsonDataSource: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Json {
	public class JsonDataSource {
	}
}
