// Own type of DashboardCommon, missing from the fragment: measure values by axis point (the part the viewer data files read).
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.ViewerData {
	public class MultiDimensionalData {
		readonly Dictionary<string, MeasureDescriptor> measures = new Dictionary<string, MeasureDescriptor>();
		readonly Dictionary<Tuple<AxisPoint, MeasureDescriptor>, MeasureValue> values = new Dictionary<Tuple<AxisPoint, MeasureDescriptor>, MeasureValue>();
		public MeasureDescriptor AddMeasure(string id, string name) {
			MeasureDescriptor descriptor = new MeasureDescriptor(id, name);
			measures[id] = descriptor;
			return descriptor;
		}
		public void SetValue(AxisPoint point, MeasureDescriptor measure, MeasureValue value) {
			values[Tuple.Create(point, measure)] = value;
		}
		public MeasureDescriptor GetMeasureDescriptorByID(string id) {
			MeasureDescriptor descriptor;
			return id != null && measures.TryGetValue(id, out descriptor) ? descriptor : null;
		}
		public MeasureDescriptor GetNormalizedValueMeasureDescriptorByID(string id) { return GetMeasureDescriptorByID(id); }
		public MeasureDescriptor GetFormatConditionMeasureDescriptorByID(string id) { return GetMeasureDescriptorByID(id); }
		public MeasureValue GetValue(AxisPoint point, MeasureDescriptor measure) {
			MeasureValue value;
			return values.TryGetValue(Tuple.Create(point, measure), out value) ? value : null;
		}
	}
}
