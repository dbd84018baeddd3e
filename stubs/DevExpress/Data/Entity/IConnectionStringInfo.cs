// Stand-in for DevExpress.Data.Entity.IConnectionStringInfo: a named connection string.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Entity {
	public interface IConnectionStringInfo {
	}
}
