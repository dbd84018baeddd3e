// Stand-in for the auto-adjust fore colour setting: Auto, or an explicit true/false (the parts compare it with Auto and cast it to bool).
using System;
namespace DevExpress.XtraScheduler {
	public struct AdjustColorMode {
		readonly int value;
		AdjustColorMode(int value) { this.value = value; }
		public static readonly AdjustColorMode Auto = new AdjustColorMode(0);
		public static readonly AdjustColorMode True = new AdjustColorMode(1);
		public static bool operator ==(AdjustColorMode a, AdjustColorMode b) { return a.value == b.value; }
		public static bool operator !=(AdjustColorMode a, AdjustColorMode b) { return a.value != b.value; }
		public static explicit operator bool(AdjustColorMode mode) { return mode.value == 1; }
		public override bool Equals(object obj) { return obj is AdjustColorMode && ((AdjustColorMode)obj).value == value; }
		public override int GetHashCode() { return value; }
	}
}
