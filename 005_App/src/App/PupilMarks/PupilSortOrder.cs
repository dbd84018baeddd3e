/*
 * Pupil sort orders, all negative. PupilCollection treats ValueMinus1 as the loaded order and
 * skips sorting; any other value goes to a StudentSortComparer.
 */
namespace App.PupilMarks
{
    public enum PupilSortOrder
    {
        ValueMinus1 = -1,
        ValueMinus2 = -2,
        ValueMinus3 = -3,
        ValueMinus4 = -4,
        ValueMinus5 = -5,
        ValueMinus6 = -6,
        ValueMinus7 = -7,
        ValueMinus8 = -8,
        ValueMinus9 = -9,
        ValueMinus10 = -10,
        ValueMinus11 = -11,
        ValueMinus12 = -12,
        ValueMinus13 = -13,
        ValueMinus14 = -14,
        ValueMinus15 = -15
    }
}
