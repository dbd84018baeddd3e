// Stand-in for DevExpress.DataAccess.Native.Data.IFederationDataSchemaProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Data {
	public interface IFederationDataSchemaProvider {
		DevExpress.DataAccess.Native.DataFederation.ITypedColumnarData CreateFederationDataSchema(string dataMember, DevExpress.DataAccess.Native.DataFederation.CreateFederationDataContext context);
	}
}
