// Own type of DashboardCommon, missing from the fragment: a row of underlying data.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IDataRow {
		object this[int index] { get; }
	}
}
