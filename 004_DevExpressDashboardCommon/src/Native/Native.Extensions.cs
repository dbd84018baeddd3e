/*
 * Turns a criteria into a logical condition. Null and already-logical criteria come back
 * unchanged; anything else is wrapped as criteria = true, so [IsActive] becomes [IsActive] = true.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Helpers;

    public static class CriteriaOperatorExtensions
    {
        public static CriteriaOperator ToLogical(this CriteriaOperator criteria)
        {
            if (ReferenceEquals(criteria, null))
            {
                return criteria;
            }
            if (IsLogicalCriteriaChecker.GetBooleanState(criteria) == BooleanCriteriaState.Logical)
            {
                return criteria;
            }
            return new BinaryOperator(criteria, new ConstantValue(true), BinaryOperatorType.Equal);
        }
    }
}
