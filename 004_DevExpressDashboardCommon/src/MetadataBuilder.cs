// Own type of DashboardCommon, missing from the fragment: collects the metadata an item describes: axis dimensions, measures and colour measure descriptors.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// The builder collects axes, measures and colour descriptors. The properties hand out the live
	/// collections, so edits made by callers go straight into the builder.
	/// </summary>
	public class MetadataBuilder {
		readonly Dictionary<string, Dimension[]> axes = new Dictionary<string, Dimension[]>();
		readonly List<Measure> measures = new List<Measure>();
		readonly Dictionary<string, string> colorMeasureDescriptors = new Dictionary<string, string>();
		public IDictionary<string, Dimension[]> Axes { get { return axes; } }
		public IList<Measure> Measures { get { return measures; } }
		public IDictionary<string, string> ColorMeasureDescriptors { get { return colorMeasureDescriptors; } }
		public void SetColumnHierarchyDimensions(string axisName, IEnumerable<Dimension> dimensions) {
			// Null dimensions are dropped, so (a, null, b) is stored as [a, b]. Setting an axis
			// name again replaces its earlier array.
			axes[axisName] = dimensions.Where(d => d != null).ToArray();
		}
		public void SetColumnHierarchyDimensions(string axisName, params Dimension[] dimensions) {
			// The cast picks the IEnumerable overload; without it this call would call itself.
			SetColumnHierarchyDimensions(axisName, (IEnumerable<Dimension>)dimensions);
		}
		public void AddMeasure(Measure measure) {
			// Nulls and measures already present (by Equals) are skipped, so each measure appears
			// once, in the order it was first added.
			if(measure != null && !measures.Contains(measure)) measures.Add(measure);
		}
		public void AddColorMeasureDescriptors(DataDashboardItem item) {
			foreach(KeyValuePair<string, string> pair in item.ColorMeasureDescriptorsInfo)
				colorMeasureDescriptors[pair.Key] = pair.Value;
		}
	}
}
