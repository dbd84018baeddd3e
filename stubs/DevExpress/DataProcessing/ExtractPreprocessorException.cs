// Stand-in for DevExpress.DataProcessing.ExtractPreprocessorException: reading data into an extract failed.
using System;
namespace DevExpress.DataProcessing {
	public class ExtractPreprocessorException : Exception {
	}
}
