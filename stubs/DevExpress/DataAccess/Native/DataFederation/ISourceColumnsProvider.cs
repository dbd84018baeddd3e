// Stand-in for DevExpress.DataAccess.Native.DataFederation.ISourceColumnsProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface ISourceColumnsProvider {
		IValidationColumn[] GetColumns(DevExpress.DataAccess.DataFederation.Source source);
	}
}
