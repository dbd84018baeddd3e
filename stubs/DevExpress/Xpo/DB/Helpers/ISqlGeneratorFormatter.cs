// Stand-in for DevExpress.Xpo.DB.Helpers.ISqlGeneratorFormatter: the SQL dialect of a data store (quoting names, writing operators).
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB.Helpers {
	public interface ISqlGeneratorFormatter {
		string FormatColumn(string columnName);
		string FormatBinary(BinaryOperatorType operatorType, string leftOperand, string rightOperand);
		string FormatUnary(UnaryOperatorType operatorType, string operand);
		string GetParameterName(OperandValue parameter, int index, ref bool createParameter);
	}
}
