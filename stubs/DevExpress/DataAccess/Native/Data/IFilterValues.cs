// Stand-in for DevExpress.DataAccess.Native.Data.IFilterValues: filter items that give the criteria they stand for.
using DevExpress.Data.Filtering;
namespace DevExpress.DataAccess.Native.Data {
	public interface IFilterValues {
		CriteriaOperator GetActualCriteria();
	}
}
