// Stand-in for DevExpress.XtraScheduler.AppointmentSnapToCellsMode.
using System;
namespace DevExpress.XtraScheduler {
	/// <summary>
	/// Only Auto is declared; the library has more modes.
	/// </summary>
	public enum AppointmentSnapToCellsMode { Auto }
}
