// Stand-in for DevExpress.DataAccess.Native.DataFederation.CreateFederationDataContext: what a federation asks of a source: the fields, the parameters and a cancellation token.
using System.Collections.Generic;
using System.Threading;
using DevExpress.Data;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class CreateFederationDataContext {
		public string[] DataFields { get; set; }
		public IEnumerable<IParameter> Parameters { get; set; }
		public CancellationToken CancellationToken { get; set; }
	}
}
