// Stand-in for DevExpress.Data.Filtering.IWindowDefinition: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface IWindowDefinition {
	}
}
