// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.IQueryCollection: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public interface IQueryCollection<T> {
	}
}
