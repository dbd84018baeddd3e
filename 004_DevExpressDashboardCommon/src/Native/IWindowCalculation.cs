// Own type of DashboardCommon, missing from the fragment: a calculation that turns a measure expression into a window expression.
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public interface IWindowCalculation {
		CriteriaOperator GetWindowCriteria(CriteriaOperator argument);
		string ConstructName(string argumentName);
	}
}
