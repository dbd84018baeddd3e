// Stand-in for DevExpress.DataProcessing.IFilter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IFilter {
	}
}
