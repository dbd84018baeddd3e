// Stand-in for DevExpress.XtraEditors.RulerInfoArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public class RulerInfoArgs {
		public RulerInfoArgs(object minValue, object maxValue, double rulerWidthInPixels) {
			MinValue = minValue;
			MaxValue = maxValue;
			RulerWidthInPixels = rulerWidthInPixels;
		}
		public object MinValue { get; }
		public object MaxValue { get; }
		public double RulerWidthInPixels { get; }
	}
}
