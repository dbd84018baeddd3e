/*
 * Delegate that tests two independently typed, contravariant arguments and returns a bool.
 */
namespace App.PupilMarks
{
    public delegate bool PairPredicate<in TFirst, in TSecond>(TFirst first, TSecond second);
}
