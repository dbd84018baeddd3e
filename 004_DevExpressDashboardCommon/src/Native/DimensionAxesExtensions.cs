// Own type of DashboardCommon, missing from the fragment: finds an axis by name and lists the dimension id paths of an axis (one per level).
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class DimensionAxesExtensions {
		public static DimensionAxis Get(IEnumerable<DimensionAxis> axes, string name) {
			return axes.FirstOrDefault(axis => axis.Name == name);
		}
		public static IEnumerable<string[]> GetNames(this IEnumerable<Dimension> dimensions) {
			List<string> path = new List<string>();
			foreach(Dimension dimension in dimensions) {
				path.Add(dimension.UniqueId);
				yield return path.ToArray();
			}
		}
	}
}
