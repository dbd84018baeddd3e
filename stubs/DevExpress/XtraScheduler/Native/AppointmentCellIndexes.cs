// Stand-in for the first and last cell index an appointment covers.
using System;
namespace DevExpress.XtraScheduler.Native {
	public struct AppointmentCellIndexes {
		public AppointmentCellIndexes(int firstCellIndex, int lastCellIndex) { FirstCellIndex = firstCellIndex; LastCellIndex = lastCellIndex; }
		public int FirstCellIndex { get; private set; }
		public int LastCellIndex { get; private set; }
	}
}
