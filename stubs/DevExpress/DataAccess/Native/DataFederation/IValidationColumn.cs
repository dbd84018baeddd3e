// Stand-in for DevExpress.DataAccess.Native.DataFederation.IValidationColumn: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IValidationColumn {
		string Name { get; }
		Type Type { get; }
	}
}
