// Own type of DashboardCommon, missing from the fragment: the dimensions of an axis, outer to inner.
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace DevExpress.DashboardCommon.ViewerData {
	public class DimensionDescriptorCollection : ReadOnlyCollection<DimensionDescriptor> {
		public DimensionDescriptorCollection(IList<DimensionDescriptor> dimensions) : base(dimensions) { }
	}
}
