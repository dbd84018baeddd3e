// Stand-in for DevExpress.Xpo.DB.Helpers.ISqlGeneratorFormatterWithIn: a SQL dialect that writes IN lists itself.
namespace DevExpress.Xpo.DB.Helpers {
	public interface ISqlGeneratorFormatterWithIn : ISqlGeneratorFormatter {
		string FormatIn(string leftOperand, string[] operands);
	}
}
