/*
 * Orders Pupil objects for sorting by a key chosen once at construction. Compare first settles
 * identical references and nulls, then switches on the stored PupilSortOrder to compare one or two
 * fields, and breaks ties by last name. A null pupil sorts before any non-null pupil. String keys
 * use culture-invariant comparison.
 */
using System;
using System.Collections.Generic;
using Entities;

namespace App.PupilMarks
{
    public class StudentSortComparer : IComparer<Pupil> //Studenten Sortierung
    {
        /// <summary>
        /// Readonly, so one instance keeps a single ordering for its whole life; sorting another
        /// way needs a new comparer.
        /// </summary>
        readonly PupilSortOrder sortOrder;

        public StudentSortComparer(PupilSortOrder order)
        {
            sortOrder = order;
        }

        public int Compare(Pupil x, Pupil y)
        {
            // Casting to object forces a reference comparison, which bypasses any == overload on
            // Pupil. Two nulls return 0 here, so the checks below see at most one null.
            if ((object)x == (object)y)
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }

            int result;

            switch (sortOrder)
            {
                case PupilSortOrder.ValueMinus15:
                    result = x.ClassId.CompareTo(y.ClassId);
                    break;
                case PupilSortOrder.ValueMinus14:
                    result = x.TextColor.CompareTo(y.TextColor);
                    break;
                case PupilSortOrder.ValueMinus13:
                    result = string.Compare(x.Reminder, y.Reminder, StringComparison.InvariantCulture);
                    if (result != 0) break;
                    result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
                    break;
                case PupilSortOrder.ValueMinus12:
                    result = x.Id.CompareTo(y.Id);
                    // This case does its own last-name tie-break and returns directly, so it skips
                    // the shared fallback at the end.
                    if (result == 0) //only if Ids are the same
                        result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture); //second by nachname
                    return result;
                case PupilSortOrder.ValueMinus11:
                    result = x.BackColorCode.CompareTo(y.BackColorCode);
                    break;
                case PupilSortOrder.ValueMinus10:
                    result = string.Compare(x.ClassListMarker, y.ClassListMarker, StringComparison.InvariantCulture);//marker
                    break;
                case PupilSortOrder.ValueMinus9:
                    result = string.Compare(x.BaseClassName, y.BaseClassName, StringComparison.InvariantCulture);
                    if (result != 0) break; //sort to class
                    result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
                    break;
                case PupilSortOrder.ValueMinus8:
                    // Returns directly, so two pupils with equal birthdays compare as 0 and get no
                    // last-name tie-break, unlike the other cases.
                    return x.Birthday.CompareTo(y.Birthday);
                case PupilSortOrder.ValueMinus7:
                    // For example, two pupils with the same gender and birthday fall through to
                    // the last-name fallback, where "Berg" sorts before "Cole".
                    result = x.Gender.CompareTo(y.Gender);
                    if (result != 0) break; //sort to gender
                    result = x.Birthday.CompareTo(y.Birthday);
                    break;
                case PupilSortOrder.ValueMinus6:
                    result = x.Sortindex.CompareTo(y.Sortindex);
                    break;
                case PupilSortOrder.ValueMinus5:
                    result = string.Compare(x.Note, y.Note, StringComparison.InvariantCulture);
                    if (result != 0) break; //sort to note
                    result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
                    break;
                case PupilSortOrder.ValueMinus4:
                    result = x.Gender.CompareTo(y.Gender);
                    if (result != 0) break; //sort to gender
                    result = string.Compare(x.FirstName, y.FirstName, StringComparison.InvariantCulture);
                    break;
                case PupilSortOrder.ValueMinus3:
                    result = x.Gender.CompareTo(y.Gender);
                    if (result != 0) break; //sort to gender
                    result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
                    break;
                case PupilSortOrder.ValueMinus2:
                    result = string.Compare(x.FirstName, y.FirstName, StringComparison.InvariantCulture);
                    break;
                // Any sort order not matched above, including values cast into the enum, sorts by
                // last name alone.
                default: //sort to last name
                    result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
                    break;
            }

            // Cases that already compared last names reach this point with 0 only when those names
            // are equal, so comparing them again keeps the result at 0.
            if (result == 0) //second sort to lastname
            {
                result = string.Compare(x.LastName, y.LastName, StringComparison.InvariantCulture);
            }

            return result;
        }
    }
}
