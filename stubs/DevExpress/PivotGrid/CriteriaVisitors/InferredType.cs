// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.InferredType: a deduced expression type with its validity.
using System;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class InferredType {
		public InferredType(Type type, Validity validity) { Type = type; Validity = validity; }
		public Type Type { get; }
		public Validity Validity { get; }
		public Type GetResultType() { return Type; }
		public static InferredType Valid(Type type) { return new InferredType(type, Validity.Valid); }
		public static InferredType Valid() { return new InferredType(null, Validity.Valid); }
		public static InferredType Invalid() { return Invalid(Validity.Invalid("The type of the expression cannot be deduced.")); }
		public static InferredType Invalid(Validity validity) { return new InferredType(null, validity); }
		public static InferredType Invalid(ErrorId error, string argument) { return Invalid(Validity.Invalid(error, argument)); }
		public static InferredType Invalid(Exception exception) { return Invalid(Validity.Invalid(exception)); }
		public static implicit operator InferredType(Type type) { return Valid(type); }
		public static implicit operator InferredType(ValidationError error) { return Invalid(new Validity(error)); }
	}
}
