// Stand-in for DevExpress.Data.Filtering.ExceptionError: a validation error raised by an exception.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class ExceptionError : ValidationError {
		public ExceptionError(Exception exception) : base(ErrorId.Exception, exception?.Message) { Exception = exception; }
		public Exception Exception { get; }
	}
}
