// Stand-in for DevExpress.Entity.Model.Metadata.ColumnTypeResolverBase: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Entity.Model.Metadata {
	public class ColumnTypeResolverBase {
	}
}
