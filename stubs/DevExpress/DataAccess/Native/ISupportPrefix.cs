// Stand-in for DevExpress.DataAccess.Native.ISupportPrefix: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public interface ISupportPrefix {
		string Prefix { get; }
	}
}
