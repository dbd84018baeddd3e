// Stand-in for DevExpress.Data.Filtering.ValidationError: an expression validation error with its argument.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class ValidationError {
		public ValidationError(ErrorId id, string argument) { Id = id; Argument = argument; }
		public ErrorId Id { get; }
		public string Argument { get; }
	}
}
