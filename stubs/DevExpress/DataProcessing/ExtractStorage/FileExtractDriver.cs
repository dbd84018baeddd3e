// Stand-in for DevExpress.DataProcessing.ExtractStorage.FileExtractDriver: the extract driver that keeps extracts in files.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public class FileExtractDriver : ICustomExtractDriver {
		public static readonly FileExtractDriver Instance = new FileExtractDriver();
	}
}
