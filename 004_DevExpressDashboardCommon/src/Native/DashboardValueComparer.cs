/*
 * Orders dashboard values by first turning null markers into plain null. When either side is an
 * error or others marker, both sides are then compared by weight instead of by value.
 */
using DevExpress.Data;

namespace DevExpress.DashboardCommon.Native {
    public class DashboardValueComparer : ValueComparer {
        public DashboardValueComparer() { }
        public override int Compare(object x, object y) {
            if(DashboardSpecialValues.IsNullValue(x) || DashboardSpecialValues.IsOlapNullValue(x)) {
                x = null;
            }
            if(DashboardSpecialValues.IsNullValue(y) || DashboardSpecialValues.IsOlapNullValue(y)) {
                y = null;
            }
            if(SpecialValuesHelper.IsDashboardSpecialValue(x) || SpecialValuesHelper.IsDashboardSpecialValue(y)) {
                x = GetWeight(x);
                y = GetWeight(y);
            }
            return base.Compare(x, y);
        }

        /// <summary>
        /// Ordinary values and null weigh 0, errors 1 and others 2. For example, 42 against an
        /// error marker compares 0 with 1.
        /// </summary>
        int GetWeight(object value) {
            if(DashboardSpecialValues.IsErrorValue(value)) {
                return 1;
            }
            if(DashboardSpecialValues.IsOthersValue(value)) {
                return 2;
            }
            return 0;
        }
    }
}
