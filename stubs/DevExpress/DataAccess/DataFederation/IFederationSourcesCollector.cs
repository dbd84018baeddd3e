// Stand-in for DevExpress.DataAccess.DataFederation.IFederationSourcesCollector: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public interface IFederationSourcesCollector {
		void Register(string id, Source source);
	}
}
