// Own type of DashboardCommon, missing from the fragment: lets a handler change the colour of one element; remembers whether it did.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Viewer {
	public class ElementCustomColorEventArgs : EventArgs {
		Color color;
		public ElementCustomColorEventArgs(AxisPointTuple targetElement, IList<MeasureDescriptor> measures, Color color) {
			TargetElement = targetElement;
			Measures = measures;
			this.color = color;
		}
		public AxisPointTuple TargetElement { get; }
		public IList<MeasureDescriptor> Measures { get; }
		public bool ColorChanged { get; private set; }
		public Color Color {
			get { return color; }
			set {
				if(color != value) {
					color = value;
					ColorChanged = true;
				}
			}
		}
	}
}
