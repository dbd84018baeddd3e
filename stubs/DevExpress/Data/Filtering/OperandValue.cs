// Stand-in for DevExpress.Data.Filtering.OperandValue: a constant operand.
using System;
using System.Globalization;
namespace DevExpress.Data.Filtering {
	public class OperandValue : CriteriaOperator {
		public OperandValue() { }
		public OperandValue(object value) { Value = value; }
		public object Value { get; set; }
		public OperandValue Clone() { return new OperandValue(Value); }
		public override string ToString() {
			if(Value == null) return "?";
			if(Value is string) return "'" + ((string)Value).Replace("'", "''") + "'";
			if(Value is bool) return (bool)Value ? "True" : "False";
			if(Value is DateTime) return "#" + ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			IFormattable formattable = Value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : Value.ToString();
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
