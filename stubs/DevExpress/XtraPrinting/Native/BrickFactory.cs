// Stand-in for DevExpress.XtraPrinting.Native.BrickFactory: brick factories registered by brick type name.
using System.Collections.Generic;
namespace DevExpress.XtraPrinting.Native {
	public static class BrickFactory {
		static readonly Dictionary<string, IBrickFactory> factories = new Dictionary<string, IBrickFactory>();
		public static void RegisterFactory(string name, IBrickFactory factory) {
			lock(factories) factories[name] = factory;
		}
	}
}
