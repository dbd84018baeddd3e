using System;
using System.Collections.Generic;
using System.Linq;

namespace App.PupilMarks
{
    /// <summary>Small sequence helpers under the names the program calls them by.</summary>
    public static class DataCommands
    {
        /// <summary>True for null or a sequence without items (a string is a sequence of chars).</summary>
        public static bool IsNullOrEmpty<T>(IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }

        /// <summary>Runs the action on each item.</summary>
        public static void A<T>(IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items.ToList())
            {
                action(item);
            }
        }

        /// <summary>The first item of each key, in order (distinct by key).</summary>
        public static IEnumerable<T> A<T, TKey>(IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            HashSet<TKey> seen = new HashSet<TKey>();
            foreach (T item in items)
            {
                if (seen.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }

        /// <summary>The items that pass the test (Where).</summary>
        public static IEnumerable<T> B<T>(IEnumerable<T> items, Func<T, bool> predicate)
        {
            return items.Where(predicate);
        }
    }
}
