// Stand-in for the scheduler's exception helpers.
using System;
namespace DevExpress.XtraScheduler.Native {
	public static class Exceptions {
		public static void ThrowArgumentException(string propName, object val) { throw new ArgumentException(string.Format("Invalid value '{0}' of {1}", val, propName), propName); }
	}
}
