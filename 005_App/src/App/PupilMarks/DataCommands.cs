/*
 * Small sequence helpers: emptiness test (IsNullOrEmpty), apply an action to each item
 * (ForEach), distinct by key (DistinctBy: the mark scheme lookup indexes the result by the
 * positions of the distinct values) and filter (Filter).
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class DataCommands
    {
        /// <summary>True for null or an empty sequence (for a string: null or "").</summary>
        public static bool IsNullOrEmpty<T>(IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }

        /// <summary>Runs the action on every item; the items are copied first, so the action may change the source.</summary>
        public static void ForEach<T>(IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
            {
                return;
            }
            foreach (T item in items.ToList())
            {
                action(item);
            }
        }

        /// <summary>The first item of each key, in order (distinct by key).</summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(IEnumerable<T> items, Func<T, TKey> keySelector)
        {
            if (items == null)
            {
                yield break;
            }
            HashSet<TKey> seen = new HashSet<TKey>();
            foreach (T item in items)
            {
                if (seen.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }

        public static IEnumerable<T> Filter<T>(IEnumerable<T> items, Func<T, bool> predicate)
        {
            return items == null ? Enumerable.Empty<T>() : items.Where(predicate);
        }
    }
}
