// Own type of DashboardCommon, missing from the fragment: a data source that takes its column schema from outside.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public interface IExternalSchemaConsumer {
		void SetSchema(string dataMember, string[] schema);
	}
}
