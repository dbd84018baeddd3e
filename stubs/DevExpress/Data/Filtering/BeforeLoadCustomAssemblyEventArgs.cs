// Stand-in for DevExpress.Data.Filtering.BeforeLoadCustomAssemblyEventArgs: asks whether a custom assembly may be loaded.
using System;
namespace DevExpress.Data.Filtering {
	public class BeforeLoadCustomAssemblyEventArgs : EventArgs {
		public BeforeLoadCustomAssemblyEventArgs(string assemblyPath, string contextName) {
			AssemblyPath = assemblyPath;
			ContextName = contextName;
		}
		public string AssemblyPath { get; set; }
		public string ContextName { get; set; }
		public bool AllowLoading { get; set; }
	}
}
