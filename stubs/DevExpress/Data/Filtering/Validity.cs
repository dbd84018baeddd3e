// Stand-in for DevExpress.Data.Filtering.Validity: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class Validity {
		public static readonly Validity Valid = new Validity(null);
		public Validity(ValidationError error) { Error = error; }
		public ValidationError Error { get; }
		public bool IsValid { get { return Error == null; } }
		public static Validity Invalid(ErrorId error, string argument) { return new Validity(new ValidationError(error, argument)); }
		public static Validity Invalid(Exception exception) { return new Validity(new ExceptionError(exception)); }
		public static Validity Invalid(string message) { return Invalid(new InvalidOperationException(message)); }
		public static Validity Invalid(string argument, ErrorId error, params object[] arguments) { return new Validity(new ValidationError(error, argument)); }
	}
}
