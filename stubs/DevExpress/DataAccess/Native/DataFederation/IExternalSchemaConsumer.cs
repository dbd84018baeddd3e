// Stand-in for DevExpress.DataAccess.Native.DataFederation.IExternalSchemaConsumer: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IExternalSchemaConsumer {
		void SetSchema(string dataMember, string[] schema);
	}
}
