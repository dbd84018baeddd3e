// Stand-in for DevExpress.DataProcessing.ExtractStorage.FileInMemoryExtractDriver: an extract driver whose files live in memory (the extract engine itself is not part of this build).
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class FileInMemoryExtractDriver {
		readonly HashSet<string> resources = new HashSet<string>();
		public bool ContainResource(string resourceName) { return resources.Contains(resourceName); }
		public IDriverReadSession CreateReadSession(string resourceName) { throw new NotSupportedException("The extract storage engine is not part of this build."); }
		public IDriverWriteSession CreateWriteSession(string resourceName) { throw new NotSupportedException("The extract storage engine is not part of this build."); }
	}
}
