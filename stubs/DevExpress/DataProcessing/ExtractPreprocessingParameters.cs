// Stand-in for DevExpress.DataProcessing.ExtractPreprocessingParameters: the members the parts call.
using System;
using System.Collections.Generic;
using System.Threading;
namespace DevExpress.DataProcessing {
	public class ExtractPreprocessingParameters {
		public CancellationToken CancellationToken { get; set; }
		public DevExpress.DataProcessing.ExtractStorage.IIOContext IOContext { get; set; }
	}
}
