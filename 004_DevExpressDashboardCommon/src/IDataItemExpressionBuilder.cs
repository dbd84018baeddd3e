// Own type of DashboardCommon, missing from the fragment: builds the criteria of a data item (members as its implementer declares them).
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon {
	public interface IDataItemExpressionBuilder {
		CriteriaOperator GetDimensionCriteria(Dimension dimension);
	}
}
