// Own type of DashboardCommon, missing from the fragment: the hyperlink text of a grid cell built from its axis point.
using System;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.ViewerData {
	public abstract class GridHyperlinkValueMDDataPropertyDescriptor : ReadOnlyPropertyDescriptor {
		readonly string uriPattern;
		protected GridHyperlinkValueMDDataPropertyDescriptor(MultiDimensionalData data, string dimensionId, string uriId, string uriPattern) : base(dimensionId + "_" + uriId) {
			this.uriPattern = uriPattern;
		}
		public override Type PropertyType { get { return typeof(string); } }
		protected abstract string PatchValue(string uriValue, string displayValueDisplayText);
		public override object GetValue(object component) {
			AxisPoint point = component as AxisPoint;
			if(point == null) return null;
			string uri = uriPattern != null ? string.Format(uriPattern, point.Value) : Convert.ToString(point.Value);
			return PatchValue(uri, point.DisplayText);
		}
	}
}
