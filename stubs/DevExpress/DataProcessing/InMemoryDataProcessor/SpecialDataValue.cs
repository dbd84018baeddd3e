// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.SpecialDataValue: the marks a data vector keeps beside each value.
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public enum SpecialDataValue {
		OK, Null, Others, Totals, Exception, EmptyValue, NullValue, NotCalculatedValue, ErrorValue
	}
}
