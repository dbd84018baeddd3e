// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class ReadOnlyTypedList {
		protected virtual object GetItemValue(int index) { return default(object); }
		protected virtual int GetItemsCount() { return default(int); }
		protected virtual int IndexOfInternal(object value) { return default(int); }
	}
}
