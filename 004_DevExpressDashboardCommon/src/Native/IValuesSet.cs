// Own type of DashboardCommon, missing from the fragment: a set of value tuples.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public interface IValuesSet : IEnumerable<ISelectionRow> {
		IList<System.Collections.IList> RowListEmptyNull { get; }
	}
}
