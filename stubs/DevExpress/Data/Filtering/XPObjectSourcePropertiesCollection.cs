// Stand-in for DevExpress.Data.Filtering.XPObjectSourcePropertiesCollection: the calculated properties of an XPO object source.
using System.Collections.Generic;
using DevExpress.Xpo;
namespace DevExpress.Data.Filtering {
	public class XPObjectSourcePropertiesCollection : List<XPObjectSourceProperty> {
	}
}
