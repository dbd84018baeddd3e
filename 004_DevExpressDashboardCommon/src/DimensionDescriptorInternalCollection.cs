// Own type of DashboardCommon, missing from the fragment: the dimension descriptors of one axis, in axis order.
using System.Collections.ObjectModel;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon {
	public class DimensionDescriptorInternalCollection : Collection<DimensionDescriptorInternal> {
		public DimensionDescriptorInternal Find(System.Predicate<DimensionDescriptorInternal> match) {
			foreach(DimensionDescriptorInternal descriptor in this)
				if(match(descriptor)) return descriptor;
			return null;
		}
	}
}
