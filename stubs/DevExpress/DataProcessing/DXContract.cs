// Stand-in for DevExpress.DataProcessing.DXContract: argument checks the parts call.
using System;
namespace DevExpress.DataProcessing {
	public static class DXContract {
		public static void Requires(bool condition) {
			if(!condition)
				throw new ArgumentException("A required condition is not met.");
		}
		public static void Requires(bool condition, string message) {
			if(!condition)
				throw new ArgumentException(message);
		}
		public static void Requires<TException>(bool condition) where TException : Exception, new() {
			if(!condition)
				throw new TException();
		}
	}
}
