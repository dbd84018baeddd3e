// Stand-in for DevExpress.DataAccess.DataFederation.ISaveFederationContext: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public interface ISaveFederationContext {
	}
}
