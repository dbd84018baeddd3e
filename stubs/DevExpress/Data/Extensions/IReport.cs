// Stand-in for DevExpress.Data.Extensions.IReport: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Extensions {
	public interface IReport {
	}
}
