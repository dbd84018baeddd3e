/*
 * Connection parameters that carry a JSON source. They can take that source from another instance
 * by cloning it. They report sensitive information only when the source is URI-based and says it
 * holds some.
 */
using System.ComponentModel;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Xpo.Helpers;

namespace DevExpress.DashboardCommon {
	public class JsonSourceConnectionParameters : JsonConnectionParametersBase {
		[Description("Gets or sets a JSON source.")]
		public JsonSourceBase JsonSource { get; set; }
		internal override void Assign(IConnectionPage source) {
			JsonSourceConnectionParameters typedSource = source as JsonSourceConnectionParameters;
			// A source of another type, or one with no JSON source, leaves this instance unchanged
			// rather than clearing it.
			if(typedSource == null || typedSource.JsonSource == null) {
				return;
			}
			JsonSource = typedSource.JsonSource.Clone();
		}

		internal override bool HasSensitiveInfo {
			get {
				UriJsonSource uriJsonSource = JsonSource as UriJsonSource;
				return uriJsonSource != null && uriJsonSource.HasSensitiveInfo();
			}
		}
	}
}
