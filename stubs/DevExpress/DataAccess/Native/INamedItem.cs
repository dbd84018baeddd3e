// Stand-in for DevExpress.DataAccess.Native.INamedItem: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public interface INamedItem {
		string Name { get; set; }
	}
}
