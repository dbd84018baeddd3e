// Stand-in for DevExpress.DataAccess.Native.RuntimeDataDirectoryPatchingService: expands |DataDirectory| in a path to the application's data directory.
using System;
using DevExpress.Data.Utils;
namespace DevExpress.DataAccess.Native {
	public class RuntimeDataDirectoryPatchingService : IDataDirectoryPatchingService {
		const string DataDirectoryMacro = "|DataDirectory|";
		public string PatchPath(string path) {
			if(string.IsNullOrEmpty(path) || path.IndexOf(DataDirectoryMacro, StringComparison.OrdinalIgnoreCase) < 0)
				return path;
			string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
			if(string.IsNullOrEmpty(directory))
				directory = AppDomain.CurrentDomain.BaseDirectory;
			string rest = path.Substring(path.IndexOf(DataDirectoryMacro, StringComparison.OrdinalIgnoreCase) + DataDirectoryMacro.Length).TrimStart('\\', '/');
			return System.IO.Path.Combine(directory, rest);
		}
	}
}
