// Stand-in for DevExpress.DataProcessing.IFillDataSourceEventsProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IFillDataSourceEventsProvider {
	}
}
