// Stand-in for DevExpress.Data.Filtering.IXpoDataSourceInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface IXpoDataSourceInfo {
		Session GetSession();
		XPClassInfo EntityType { get; }
		CriteriaOperator Filter { get; }
		XPObjectSourcePropertiesCollection Properties { get; }
	}
}
