// Stand-in for DevExpress.DataAccess.IEditNameProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public interface IEditNameProvider {
		string EditName { get; set; }
		string DisplayName { get; }
	}
}
