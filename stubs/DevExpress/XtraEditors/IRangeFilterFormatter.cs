// Stand-in for DevExpress.XtraEditors.IRangeFilterFormatter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public interface IRangeFilterFormatter {
		string Format(object value);
	}
}
