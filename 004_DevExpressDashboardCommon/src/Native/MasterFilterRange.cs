/*
 * Holds a range's Left and Right values together with its Start and End values.
 */
using System;

namespace DevExpress.DashboardCommon.Native
{
    public class MasterFilterRange
    {
        public object Left { get; set; }
        public object Right { get; set; }
        public object Start { get; set; }
        public object End { get; set; }
        /// <summary>
        /// True only when Start and End are both non-null and equal Left and Right respectively; a
        /// null Start or End always gives false.
        /// </summary>
        public bool IsEmpty { get { return Start != null && End != null && Start.Equals(Left) && End.Equals(Right); } }
        /// <summary>
        /// Builds a new values set on each read, containing one selection row whose two values are
        /// Left then Right.
        /// </summary>
        public IValuesSet SelectedValues
        {
            get
            {
                ISelectionRow row = ValuesSetHelper.AsSelectionRow(new object[] { Left, Right });
                return ValuesSetHelper.AsValuesSet(new ISelectionRow[] { row });
            }
        }
    }
}
