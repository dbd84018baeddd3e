// Stand-in for DevExpress.DataAccess.Json.UriJsonSource: a JSON source read from an address.
using System;
using DevExpress.DataAccess.ConnectionParameters;
namespace DevExpress.DataAccess.Json {
	public class UriJsonSource : JsonSourceBase {
		public bool HasSensitiveInfo() { throw new NotSupportedException(); }
	}
}
