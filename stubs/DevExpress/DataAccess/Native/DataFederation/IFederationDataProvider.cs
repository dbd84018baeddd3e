// Stand-in for DevExpress.DataAccess.Native.DataFederation.IFederationDataProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IFederationDataProvider {
		ITypedColumnarData CreateFederationData(string dataMember, CreateFederationDataContext context);
	}
}
