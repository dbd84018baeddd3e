// Stand-in for the DPI scale factors (percent).
using System;
namespace DevExpress.XtraScheduler.Native {
	public static class ScaleDPI {
		public static int ScaleFactorHorz { get { return 100; } }
		public static int ScaleFactorVert { get { return 100; } }
	}
}
